// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots
{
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
