/*
 * Tests the lv and lr helpers against a small view model whose Raise records each name, then
 * raises PropertyChanged. The lv test checks that setting a value calls the setter and raises the
 * quoted property's name, while reads go to the getter. The lr tests rely on DependencyTracker
 * subscribing to the view model, so each Raise re-enters Raise for the dependents.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Quotations;
using ViewModule.FSharp;
using Xunit;

namespace ViewModule.Tests {
  public class EventExtensionsTests {
    private class ViewModel : INotifyPropertyChanged {
      public event PropertyChangedEventHandler PropertyChanged;
      public readonly List<string> Raised = new List<string>();
      public int A { get; set; }
      public int B { get; set; }
      public int C { get; set; }
      public int Sum { get; set; }
      public int Twice { get; set; }

      public Unit Raise(string name) {
        this.Raised.Add(name);
        // The null check lets Raise run when nothing subscribed, as in the lv test.
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        // null is the Unit value F# expects back.
        return null;
      }

      public FSharpFunc<string, Unit> RaiseFunc() {
        return FSharpFunc<string, Unit>.FromConverter(this.Raise);
      }

      public FSharpExpr Quote(string name) {
        // A property-get on this instance with no index arguments, the shape lv and lr accept.
        return FSharpExpr.PropertyGet(FSharpExpr.Value(this), typeof(ViewModel).GetProperty(name), null);
      }
    }

    [Fact]
    public void LvSetterAndGetterAreCalledAndPropertyChangedIsRaised() {
      var vm = new ViewModel();
      var set = new List<int>();
      INotifyingValue<int> value = EventExtensions.lv(new ViewModelPropertyFactory(vm.RaiseFunc()), vm.Quote("A"),
        FSharpFunc<Unit, int>.FromConverter(_ => 42),
        FSharpFunc<int, Unit>.FromConverter(v => { set.Add(v); return null; }));

      value.Value = 1;
      value.Value = 2;

      Assert.Equal(new[] { 1, 2 }, set);
      Assert.Equal(new[] { "A", "A" }, vm.Raised);
      // The getter ignores what was set and always yields 42.
      Assert.Equal(42, value.Value);
    }

    [Fact]
    public void LrRaisesDependentsOfTheChangedPropertyOnly() {
      var vm = new ViewModel();
      var tracker = new DependencyTracker(vm, vm.RaiseFunc());
      EventExtensions.lr(tracker, vm.Quote("Sum"), FSharpList<FSharpExpr>.Cons(vm.Quote("A"), FSharpList<FSharpExpr>.Cons(vm.Quote("B"), FSharpList<FSharpExpr>.Empty)));

      vm.Raise("A");
      vm.Raise("B");
      vm.Raise("C");
      // Raise("A") records A, and the tracker re-raises Sum, which has no dependents; C has none
      // at all.
      Assert.Equal(new[] { "A", "Sum", "B", "Sum", "C" }, vm.Raised);

      // Adds to A's existing list, so A now raises Sum, then Twice, in insertion order.
      EventExtensions.lr(tracker, vm.Quote("Twice"), FSharpList<FSharpExpr>.Cons(vm.Quote("A"), FSharpList<FSharpExpr>.Empty));
      vm.Raised.Clear();
      vm.Raise("A");
      Assert.Equal(new[] { "A", "Sum", "Twice" }, vm.Raised);
    }

    [Fact]
    public void NonPropertyQuotationThrows() {
      var vm = new ViewModel();
      FSharpExpr constant = FSharpExpr.Value(1);
      // A constant fails the property-get match, so both throw before dependencies matter.
      Assert.Throws<ArgumentException>(() => EventExtensions.lr(new DependencyTracker(vm, vm.RaiseFunc()), constant, FSharpList<FSharpExpr>.Empty));
      Assert.Throws<ArgumentException>(() => EventExtensions.lv(new ViewModelPropertyFactory(vm.RaiseFunc()), constant,
        FSharpFunc<Unit, int>.FromConverter(_ => 0), FSharpFunc<int, Unit>.FromConverter(_ => null)));
    }
  }
}
