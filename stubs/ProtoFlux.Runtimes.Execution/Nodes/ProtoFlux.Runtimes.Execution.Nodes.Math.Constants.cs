// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Constants, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Constants
{
	public partial class Bobool3ol : global::ProtoFlux.Core.INode { }
	public partial class DegToRad : global::ProtoFlux.Core.INode { }
	public partial class Feven : global::ProtoFlux.Core.INode { }
	public partial class HalfPi : global::ProtoFlux.Core.INode { }
	public partial class InvertedHalfPi : global::ProtoFlux.Core.INode { }
	public partial class InvertedPi : global::ProtoFlux.Core.INode { }
	public partial class InvertedQuarterPi : global::ProtoFlux.Core.INode { }
	public partial class InvertedTau : global::ProtoFlux.Core.INode { }
	public partial class OwO : global::ProtoFlux.Core.INode { }
	public partial class Phi : global::ProtoFlux.Core.INode { }
	public partial class Pi : global::ProtoFlux.Core.INode { }
	public partial class QuarterPi : global::ProtoFlux.Core.INode { }
	public partial class RadToDeg : global::ProtoFlux.Core.INode { }
	public partial class Tau : global::ProtoFlux.Core.INode { }
	public partial class e : global::ProtoFlux.Core.INode { }
}
