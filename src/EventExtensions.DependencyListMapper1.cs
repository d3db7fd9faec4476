/*
 * Wraps a mapping from F# quotation expressions to strings as an F# function value that turns a
 * whole list of expressions into a list of strings. The mapping is stored once at construction and
 * reused on every call to Invoke.
 */
using Microsoft.FSharp.Collections;

namespace ViewModule.FSharp {
  public static partial class EventExtensions {
    internal class DependencyListMapper1 : Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Quotations.FSharpExpr>, Microsoft.FSharp.Collections.FSharpList<string>> {
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Quotations.FSharpExpr, string> mapping;
      /// <summary>
      /// The mapping is kept as given, so Invoke calls the same function object each time.
      /// </summary>
      internal DependencyListMapper1(Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Quotations.FSharpExpr, string> mapping) {
        this.mapping = mapping;
      }

      /// <summary>
      /// ListModule.Map applies the mapping to each expression in order and returns a new list of
      /// the same length. An empty list gives an empty list, and an exception from the mapping
      /// propagates to the caller.
      /// </summary>
      public override Microsoft.FSharp.Collections.FSharpList<string> Invoke(Microsoft.FSharp.Collections.FSharpList<Microsoft.FSharp.Quotations.FSharpExpr> dependencies) {
        return ListModule.Map(this.mapping, dependencies);
      }
    }
  }
}
