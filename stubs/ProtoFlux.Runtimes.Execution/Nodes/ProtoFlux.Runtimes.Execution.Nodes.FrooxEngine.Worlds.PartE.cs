// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
	public partial class WorldFocusEvent : global::ProtoFlux.Core.INode { }
	public partial class WorldURLActionNode : global::ProtoFlux.Core.INode { }
}
