// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
	public partial class AnchorEventsBase : global::ProtoFlux.Core.INode { }
}
