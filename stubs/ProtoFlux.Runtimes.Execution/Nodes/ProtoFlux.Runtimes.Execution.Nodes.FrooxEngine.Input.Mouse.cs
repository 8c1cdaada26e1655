// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse
{
	public partial class DesktopMousePosition : global::ProtoFlux.Core.INode { }
	public partial class LeftMouseHeld : global::ProtoFlux.Core.INode { }
	public partial class LeftMousePressed : global::ProtoFlux.Core.INode { }
	public partial class LeftMouseReleased : global::ProtoFlux.Core.INode { }
	public partial class MiddleMouseHeld : global::ProtoFlux.Core.INode { }
	public partial class MiddleMousePressed : global::ProtoFlux.Core.INode { }
	public partial class MiddleMouseReleased : global::ProtoFlux.Core.INode { }
	public partial class MouseMovementDelta : global::ProtoFlux.Core.INode { }
	public partial class MousePosition : global::ProtoFlux.Core.INode { }
	public partial class MouseScrollDelta : global::ProtoFlux.Core.INode { }
	public partial class MouseScrollDelta2D : global::ProtoFlux.Core.INode { }
	public partial class NormalizedMousePosition : global::ProtoFlux.Core.INode { }
	public partial class RightMouseHeld : global::ProtoFlux.Core.INode { }
	public partial class RightMousePressed : global::ProtoFlux.Core.INode { }
	public partial class RightMouseReleased : global::ProtoFlux.Core.INode { }
	public partial class MouseNode<T0> : global::ProtoFlux.Core.INode { }
}
