// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Rects, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Rects
{
	public partial class ClipRect : global::ProtoFlux.Core.INode { }
	public partial class EncapsulateRect : global::ProtoFlux.Core.INode { }
	public partial class RectFromMinMax : global::ProtoFlux.Core.INode { }
	public partial class RectFromPositionSize : global::ProtoFlux.Core.INode { }
	public partial class RectFromXYWH : global::ProtoFlux.Core.INode { }
	public partial class RectToMinMax : global::ProtoFlux.Core.INode { }
	public partial class RectToPositionSize : global::ProtoFlux.Core.INode { }
	public partial class RectToXYWH : global::ProtoFlux.Core.INode { }
	public partial class TranslateRect : global::ProtoFlux.Core.INode { }
}
