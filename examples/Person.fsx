// Run from the repository's root: dotnet build src && dotnet fsi examples/Person.fsx
#r "../src/bin/Debug/netstandard2.0/ViewModule.dll"

open System.ComponentModel
open ViewModule
open ViewModule.FSharp

type Person() =
  let propertyChanged = Event<PropertyChangedEventHandler, PropertyChangedEventArgs>()
  member val First = "" with get, set
  member val Last = "" with get, set
  member this.FullName = this.First + " " + this.Last
  member this.RaisePropertyChanged(name: string) = propertyChanged.Trigger(this, PropertyChangedEventArgs name)
  interface INotifyPropertyChanged with
    [<CLIEvent>]
    member _.PropertyChanged = propertyChanged.Publish

let p = Person()
(p :> INotifyPropertyChanged).PropertyChanged.Add(fun e -> printfn "%s changed; FullName: %s" e.PropertyName p.FullName)
let factory = ViewModelPropertyFactory(p.RaisePropertyChanged)
let tracker = DependencyTracker(p, p.RaisePropertyChanged)
let first = EventExtensions.lv(factory, <@ p.First @>, (fun () -> p.First), (fun v -> p.First <- v))
let last = EventExtensions.lv(factory, <@ p.Last @>, (fun () -> p.Last), (fun v -> p.Last <- v))
EventExtensions.lr(tracker, <@ p.FullName @>, [ <@ p.First @>; <@ p.Last @> ])

first.Value <- "Ada"
last.Value <- "Lovelace"
