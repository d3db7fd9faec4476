/*
 * Exposes Utilities.getPropertyNameFromExpression as a stateless F# function value. lr uses it
 * with ListModule.Map to name each dependency expression.
 */
namespace ViewModule.FSharp {
  public static partial class EventExtensions {
    internal class DependencyNameSelector : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Quotations.FSharpExpr, string> {
      internal DependencyNameSelector() {
      }

      public override string Invoke(Microsoft.FSharp.Quotations.FSharpExpr arg) {
        return Utilities.getPropertyNameFromExpression(arg);
      }
    }
  }
}
