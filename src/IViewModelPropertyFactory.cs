namespace ViewModule {
  /// <summary>
  /// Makes the notifying values of a view model; lv takes it.
  /// </summary>
  public interface IViewModelPropertyFactory {
  }
}
