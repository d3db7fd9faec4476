/*
 * Wraps Utilities.getPropertyNameFromExpression as a stateless F# function value from a quotation
 * expression to the name string it yields.
 */
namespace ViewModule.FSharp {
  public static partial class EventExtensions {
    internal class ExpressionNameSelector1 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Quotations.FSharpExpr, string> {
      internal ExpressionNameSelector1() {
      }

      public override string Invoke(Microsoft.FSharp.Quotations.FSharpExpr arg) {
        return Utilities.getPropertyNameFromExpression(arg);
      }
    }
  }
}
