// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics
{
	public partial class EvaluateSH<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class PackSH1<T0> : global::ProtoFlux.Core.INode { }
	public partial class PackSH2<T0> : global::ProtoFlux.Core.INode { }
	public partial class PackSH4<T0> : global::ProtoFlux.Core.INode { }
	public partial class ScaleOrdersSH1<T0> : global::ProtoFlux.Core.INode { }
	public partial class ScaleOrdersSH2<T0> : global::ProtoFlux.Core.INode { }
	public partial class ScaleOrdersSH3<T0> : global::ProtoFlux.Core.INode { }
	public partial class ScaleOrdersSH4<T0> : global::ProtoFlux.Core.INode { }
	public partial class UnpackSH1<T0> : global::ProtoFlux.Core.INode { }
	public partial class UnpackSH2<T0> : global::ProtoFlux.Core.INode { }
	public partial class UnpackSH3<T0> : global::ProtoFlux.Core.INode { }
	public partial class UnpackSH4<T0> : global::ProtoFlux.Core.INode { }
}
