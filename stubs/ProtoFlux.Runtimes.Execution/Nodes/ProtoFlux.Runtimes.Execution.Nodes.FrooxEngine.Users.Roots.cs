// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots
{
	public partial class ActiveUserRootUser : global::ProtoFlux.Core.INode { }
	public partial class ControllerSlot : global::ProtoFlux.Core.INode { }
	public partial class SetHeadPosition : global::ProtoFlux.Core.INode { }
	public partial class SetHeadRotation : global::ProtoFlux.Core.INode { }
	public partial class SetHipsPosition : global::ProtoFlux.Core.INode { }
	public partial class SetHipsRotation : global::ProtoFlux.Core.INode { }
	public partial class UserRootGlobalScale : global::ProtoFlux.Core.INode { }
	public partial class HipsRotation : global::ProtoFlux.Core.INode { }
	public partial class LeftHandPosition : global::ProtoFlux.Core.INode { }
	public partial class LeftHandRotation : global::ProtoFlux.Core.INode { }
	public partial class RightHandPosition : global::ProtoFlux.Core.INode { }
	public partial class RightHandRotation : global::ProtoFlux.Core.INode { }
	public partial class SetFeetPosition : global::ProtoFlux.Core.INode { }
	public partial class SetFeetRotation : global::ProtoFlux.Core.INode { }
	public partial class SetHeadFacingDirection : global::ProtoFlux.Core.INode { }
	public partial class SetHeadFacingRotation : global::ProtoFlux.Core.INode { }
	public partial class UserRootSetter : global::ProtoFlux.Core.INode { }
}
