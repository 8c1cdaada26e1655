// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Geometry3D
{
	public partial class ClosestPointOnConeSurface : global::ProtoFlux.Core.INode { }
	public partial class ClosestPointOnLine : global::ProtoFlux.Core.INode { }
	public partial class ClosestPointOnSphericalSectorSurface : global::ProtoFlux.Core.INode { }
	public partial class ClosestPointsBetweenLines : global::ProtoFlux.Core.INode { }
	public partial class DistanceFromCone : global::ProtoFlux.Core.INode { }
	public partial class DistanceFromSphericalSector : global::ProtoFlux.Core.INode { }
	public partial class OrientationOnUVSphere : global::ProtoFlux.Core.INode { }
	public partial class PointOnUVSphere : global::ProtoFlux.Core.INode { }
	public partial class RayPlaneIntersection : global::ProtoFlux.Core.INode { }
	public partial class RaySphereIntersection : global::ProtoFlux.Core.INode { }
	public partial class RotationAtTargetPoint : global::ProtoFlux.Core.INode { }
	public partial class SphereForTangentLine : global::ProtoFlux.Core.INode { }
	public partial class TriangleNormal : global::ProtoFlux.Core.INode { }
}
