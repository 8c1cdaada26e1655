// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry2D
{
	public partial class LineCircleIntersections : global::ProtoFlux.Core.INode { }
	public partial class PointOnCircle : global::ProtoFlux.Core.INode { }
	public partial class RayRectangleIntersection : global::ProtoFlux.Core.INode { }
	public partial class RayToLineIntersection : global::ProtoFlux.Core.INode { }
	public partial class RayToLineIntersectionDistance : global::ProtoFlux.Core.INode { }
}
