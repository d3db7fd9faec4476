/*
 * Provides auto-opened F# extension helpers that turn quoted property expressions into name
 * strings. lr registers dependencies on a tracker, and lv builds a notifying value from a factory.
 * Both first unbox the interface argument to its concrete class and then name expressions through
 * Utilities.getPropertyNameFromExpression.
 */
namespace ViewModule.FSharp {
  [Microsoft.FSharp.Core.AutoOpenAttribute()]
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class EventExtensions {
    /// <summary>
    /// The argument counts 1 and 2 let F# see lr as curried: the tracker is one group, and the
    /// property with its dependency list is another.
    /// </summary>
    [Microsoft.FSharp.Core.CompilationArgumentCountsAttribute(new int[] {
      1,
      2})]
    public static void lr(ViewModule.IDependencyTracker x, Microsoft.FSharp.Quotations.FSharpExpr prop, Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Quotations.FSharpExpr> dependencies) {
      // UnboxGeneric throws if x is not a DependencyTracker. The property name is computed first,
      // then each dependency is named in list order, and an empty list passes an empty name list.
      Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<ViewModule.DependencyTracker>(x).AddPropertyDependenciesI(Utilities.getPropertyNameFromExpression(prop), Microsoft.FSharp.Collections.ListModule.Map(new DependencyNameSelector(), dependencies));
    }

    [Microsoft.FSharp.Core.CompilationArgumentCountsAttribute(new int[] {
      1,
      3})]
    public static ViewModule.INotifyingValue<a> lv<a>(ViewModule.IViewModelPropertyFactory x, Microsoft.FSharp.Quotations.FSharpExpr prop, Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Core.Unit, a> getter, Microsoft.FSharp.Core.FSharpFunc<a, Microsoft.FSharp.Core.Unit> setter) {
      // The concrete factory is needed to reach propChanged. Unboxing throws if x is any other
      // implementation.
      ViewModule.ViewModelPropertyFactory factory = Microsoft.FSharp.Core.LanguagePrimitives.IntrinsicFunctions.UnboxGeneric<ViewModule.ViewModelPropertyFactory>(x);
      string propertyName = Utilities.getPropertyNameFromExpression(prop);
      // The new value gets the factory's propChanged member together with the property name,
      // getter and setter.
      return new ViewModule.NotifyingValueFuncs<a>(propertyName, factory.propChanged, getter, setter);
    }
  }
}
