// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction
{
	public partial class ButtonEvents : global::ProtoFlux.Core.INode { }
	public partial class CanBeGrabbed : global::ProtoFlux.Core.INode { }
	public partial class CloseContextMenu : global::ProtoFlux.Core.INode { }
	public partial class GetUserGrabber : global::ProtoFlux.Core.INode { }
	public partial class GrabbableGrabber : global::ProtoFlux.Core.INode { }
	public partial class OnConsumableStageConsumed : global::ProtoFlux.Core.INode { }
	public partial class OnGrabbableGrabbed : global::ProtoFlux.Core.INode { }
	public partial class OnGrabbableReceiverSurfaceReceived : global::ProtoFlux.Core.INode { }
	public partial class OnGrabbableReleased : global::ProtoFlux.Core.INode { }
	public partial class ReleaseAllGrabbed : global::ProtoFlux.Core.INode { }
	public partial class TextEditorEvents : global::ProtoFlux.Core.INode { }
	public partial class TouchableEvents : global::ProtoFlux.Core.INode { }
	public partial class ConsumableEvents : global::ProtoFlux.Core.INode { }
	public partial class GrabbableEvents : global::ProtoFlux.Core.INode { }
	public partial class GrabbableObjectPropertyNode<T0> : global::ProtoFlux.Core.INode { }
}
