// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async
{
	public partial class DelayUpdates : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrSecondsDouble : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrSecondsFloat : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrSecondsInt : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeSpan : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithObjectSecondsDouble<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithObjectSecondsFloat<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithObjectSecondsInt<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithObjectTimeSpan<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithValueSecondsDouble<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithValueSecondsFloat<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithValueSecondsInt<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithValueTimeSpan<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesWithObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesWithValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class StartAsyncTask : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTime : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithValue<T0> : global::ProtoFlux.Core.INode { }
}
