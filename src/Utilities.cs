using System;
using System.Reflection;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;

namespace ViewModule {
  internal static class Utilities {
    /// <summary>
    /// The name of the property that a quotation such as &lt;@ vm.Name @&gt; reads.
    /// </summary>
    internal static string getPropertyNameFromExpression(FSharpExpr expr) {
      FSharpOption<Tuple<FSharpOption<FSharpExpr>, PropertyInfo, FSharpList<FSharpExpr>>> propertyGet = PatternsModule.PropertyGetPattern(expr);
      if (propertyGet == null) {
        throw new ArgumentException("Expected a property quotation, such as <@ vm.Name @>.", "expr");
      }
      return propertyGet.Value.Item2.Name;
    }
  }
}
