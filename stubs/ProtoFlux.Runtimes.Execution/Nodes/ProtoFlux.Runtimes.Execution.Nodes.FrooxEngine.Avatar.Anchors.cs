// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.Anchors
{
	public partial class AnchorEvents : global::ProtoFlux.Core.INode { }
	public partial class AnchorLocomotionData : global::ProtoFlux.Core.INode { }
	public partial class AnchorUser : global::ProtoFlux.Core.INode { }
	public partial class AnchoredUser : global::ProtoFlux.Core.INode { }
	public partial class GetUserAnchor : global::ProtoFlux.Core.INode { }
	public partial class IsAnchorOccupied : global::ProtoFlux.Core.INode { }
	public partial class IsUserAnchored : global::ProtoFlux.Core.INode { }
	public partial class ReleaseUser : global::ProtoFlux.Core.INode { }
	public partial class AnchorEventsBase : global::ProtoFlux.Core.INode { }
}
