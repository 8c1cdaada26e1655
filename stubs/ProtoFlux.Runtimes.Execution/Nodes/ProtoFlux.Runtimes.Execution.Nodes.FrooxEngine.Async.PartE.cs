// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async
{
	public partial class DelayUpdatesOrTime : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayUpdatesOrTimeWithValue<T0> : global::ProtoFlux.Core.INode { }
}
