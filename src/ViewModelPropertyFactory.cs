using Microsoft.FSharp.Core;

namespace ViewModule {
  /// <summary>
  /// Holds the function that raises a view model's PropertyChanged, for the values that lv makes.
  /// </summary>
  public class ViewModelPropertyFactory : IViewModelPropertyFactory {
    internal readonly FSharpFunc<string, Unit> propChanged;

    /// <summary>
    /// propChanged raises the view model's PropertyChanged for a property name.
    /// </summary>
    public ViewModelPropertyFactory(FSharpFunc<string, Unit> propChanged) {
      this.propChanged = propChanged;
    }
  }
}
