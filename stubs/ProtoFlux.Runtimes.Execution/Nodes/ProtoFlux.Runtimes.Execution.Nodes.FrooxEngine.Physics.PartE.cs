// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
	public partial class ContactEventNode : global::ProtoFlux.Core.INode { }
	public partial class GripEvents : global::ProtoFlux.Core.INode { }
	public partial class LocomotionEvents : global::ProtoFlux.Core.INode { }
	public partial class LocomotionGripEvent : global::ProtoFlux.Core.INode { }
}
