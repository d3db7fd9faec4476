namespace ViewModule {
  /// <summary>
  /// Records which properties of a view model depend on which others; lr takes it.
  /// </summary>
  public interface IDependencyTracker {
  }
}
