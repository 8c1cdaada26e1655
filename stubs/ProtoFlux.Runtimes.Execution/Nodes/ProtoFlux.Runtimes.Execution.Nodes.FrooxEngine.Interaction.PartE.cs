// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction
{
	public partial class ConsumableEvents : global::ProtoFlux.Core.INode { }
	public partial class GrabbableEvents : global::ProtoFlux.Core.INode { }
	public partial class GrabbableObjectPropertyNode<T0> : global::ProtoFlux.Core.INode { }
}
