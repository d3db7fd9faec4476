using Microsoft.FSharp.Core;

namespace ViewModule {
  /// <summary>
  /// A notifying value that reads through a getter and writes through a setter.
  /// </summary>
  internal class NotifyingValueFuncs<a> : INotifyingValue<a> {
    private readonly string propertyName;
    private readonly FSharpFunc<string, Unit> propChanged;
    private readonly FSharpFunc<Unit, a> getter;
    private readonly FSharpFunc<a, Unit> setter;

    internal NotifyingValueFuncs(string propertyName, FSharpFunc<string, Unit> propChanged, FSharpFunc<Unit, a> getter, FSharpFunc<a, Unit> setter) {
      this.propertyName = propertyName;
      this.propChanged = propChanged;
      this.getter = getter;
      this.setter = setter;
    }

    /// <summary>
    /// Setting calls the setter with the new value, then raises PropertyChanged for the property.
    /// </summary>
    public a Value {
      get {
        return this.getter.Invoke(null);
      }
      set {
        this.setter.Invoke(value);
        this.propChanged.Invoke(this.propertyName);
      }
    }
  }
}
