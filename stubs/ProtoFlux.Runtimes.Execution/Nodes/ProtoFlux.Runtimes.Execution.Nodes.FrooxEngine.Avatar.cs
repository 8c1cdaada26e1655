// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar
{
	public partial class BodyNodeSlot : global::ProtoFlux.Core.INode { }
	public partial class BodyNodeSlotInChildren : global::ProtoFlux.Core.INode { }
	public partial class DefaultUserRootScale : global::ProtoFlux.Core.INode { }
	public partial class DefaultUserScale : global::ProtoFlux.Core.INode { }
	public partial class EquipAvatar : global::ProtoFlux.Core.INode { }
	public partial class FingerPose : global::ProtoFlux.Core.INode { }
	public partial class NearestUserFoot : global::ProtoFlux.Core.INode { }
	public partial class NearestUserHand : global::ProtoFlux.Core.INode { }
	public partial class NearestUserHead : global::ProtoFlux.Core.INode { }
	public partial class UserFingerPoseSource : global::ProtoFlux.Core.INode { }
	public partial class NearestUserNode<T0> : global::ProtoFlux.Core.INode { }
}
