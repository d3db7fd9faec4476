using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace ViewModule {
  /// <summary>
  /// Listens to a view model's PropertyChanged and raises it again for every property
  /// recorded as depending on the property that changed.
  /// </summary>
  public class DependencyTracker : IDependencyTracker {
    private readonly FSharpFunc<string, Unit> raisePropertyChanged;
    private readonly Dictionary<string, List<string>> dependents = new Dictionary<string, List<string>>();

    /// <summary>
    /// raisePropertyChanged raises the view model's PropertyChanged for a property name.
    /// </summary>
    public DependencyTracker(INotifyPropertyChanged viewModel, FSharpFunc<string, Unit> raisePropertyChanged) {
      this.raisePropertyChanged = raisePropertyChanged;
      viewModel.PropertyChanged += this.OnPropertyChanged;
    }

    /// <summary>
    /// Records that prop depends on each of the dependencies, beside what is recorded already.
    /// </summary>
    internal void AddPropertyDependenciesI(string prop, FSharpList<string> dependencies) {
      foreach (string dependency in dependencies) {
        List<string> props;
        if (!this.dependents.TryGetValue(dependency, out props)) {
          props = new List<string>();
          this.dependents.Add(dependency, props);
        }
        props.Add(prop);
      }
    }

    private void OnPropertyChanged(object sender, PropertyChangedEventArgs e) {
      List<string> props;
      if (e.PropertyName != null && this.dependents.TryGetValue(e.PropertyName, out props)) {
        foreach (string prop in props) {
          this.raisePropertyChanged.Invoke(prop);
        }
      }
    }
  }
}
