namespace ViewModule {
  /// <summary>
  /// A value whose setting raises PropertyChanged for its property.
  /// </summary>
  public interface INotifyingValue<a> {
    a Value { get; set; }
  }
}
