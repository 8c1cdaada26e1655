// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Random, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Random
{
	public partial class RandomBool : global::ProtoFlux.Core.INode { }
	public partial class RandomEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class RandomFloat : global::ProtoFlux.Core.INode { }
	public partial class RandomFloat2 : global::ProtoFlux.Core.INode { }
	public partial class RandomFloat3 : global::ProtoFlux.Core.INode { }
	public partial class RandomFloat4 : global::ProtoFlux.Core.INode { }
	public partial class RandomGrayscale_Color : global::ProtoFlux.Core.INode { }
	public partial class RandomGrayscale_ColorX : global::ProtoFlux.Core.INode { }
	public partial class RandomHue_Color : global::ProtoFlux.Core.INode { }
	public partial class RandomHue_ColorX : global::ProtoFlux.Core.INode { }
	public partial class RandomInt : global::ProtoFlux.Core.INode { }
	public partial class RandomLerpColor : global::ProtoFlux.Core.INode { }
	public partial class RandomLerpColorX : global::ProtoFlux.Core.INode { }
	public partial class RandomLerpFloat2 : global::ProtoFlux.Core.INode { }
	public partial class RandomLerpFloat3 : global::ProtoFlux.Core.INode { }
	public partial class RandomLerpFloat4 : global::ProtoFlux.Core.INode { }
	public partial class RandomPointInCircle : global::ProtoFlux.Core.INode { }
	public partial class RandomPointInCone : global::ProtoFlux.Core.INode { }
	public partial class RandomPointInCube : global::ProtoFlux.Core.INode { }
	public partial class RandomPointInSphere : global::ProtoFlux.Core.INode { }
	public partial class RandomPointInSquare : global::ProtoFlux.Core.INode { }
	public partial class RandomPointOnCircle : global::ProtoFlux.Core.INode { }
	public partial class RandomPointOnCone : global::ProtoFlux.Core.INode { }
	public partial class RandomPointOnCube : global::ProtoFlux.Core.INode { }
	public partial class RandomPointOnSphere : global::ProtoFlux.Core.INode { }
	public partial class RandomPointOnSquare : global::ProtoFlux.Core.INode { }
	public partial class RandomRGBA_Color : global::ProtoFlux.Core.INode { }
	public partial class RandomRGBA_ColorX : global::ProtoFlux.Core.INode { }
	public partial class RandomRGB_Color : global::ProtoFlux.Core.INode { }
	public partial class RandomRGB_ColorX : global::ProtoFlux.Core.INode { }
	public partial class RandomRotation : global::ProtoFlux.Core.INode { }
	public partial class RandomSlerpFloatQ : global::ProtoFlux.Core.INode { }
	public partial class RandomString : global::ProtoFlux.Core.INode { }
	public partial class SimplexNoise_1D : global::ProtoFlux.Core.INode { }
	public partial class SimplexNoise_2D : global::ProtoFlux.Core.INode { }
	public partial class SimplexNoise_3D : global::ProtoFlux.Core.INode { }
	public partial class SimplexNoise_4D : global::ProtoFlux.Core.INode { }
}
