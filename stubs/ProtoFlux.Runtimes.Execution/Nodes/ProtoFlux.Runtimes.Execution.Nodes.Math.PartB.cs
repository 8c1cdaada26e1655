// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// The math bindings name these through namespace aliases; each is a plain node like those of the generated file.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math
{
	public partial class IsBetween_Float4 : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_Int : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_Int2 : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_Int3 : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_Int4 : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_Long : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_Long2 : global::ProtoFlux.Core.INode { }
	public partial class IsBetween_Long3 : global::ProtoFlux.Core.INode { }
	public partial class LegacyCeilToInt_Double : global::ProtoFlux.Core.INode { }
	public partial class LegacyCeilToInt_Double2 : global::ProtoFlux.Core.INode { }
	public partial class LegacyCeilToInt_Double3 : global::ProtoFlux.Core.INode { }
	public partial class PackTangentPointDouble4 : global::ProtoFlux.Core.INode { }
	public partial class PackTangentPointFloat : global::ProtoFlux.Core.INode { }
	public partial class PackTangentPointFloat2 : global::ProtoFlux.Core.INode { }
	public partial class PackTangentPointFloat3 : global::ProtoFlux.Core.INode { }
	public partial class PackTangentPointFloat4 : global::ProtoFlux.Core.INode { }
	public partial class PingPong_Color_Float : global::ProtoFlux.Core.INode { }
	public partial class PingPong_Double : global::ProtoFlux.Core.INode { }
	public partial class PingPong_Double2 : global::ProtoFlux.Core.INode { }
	public partial class PingPong_Double2_Double : global::ProtoFlux.Core.INode { }
	public partial class PingPong_Double3 : global::ProtoFlux.Core.INode { }
	public partial class PingPong_Double3_Double : global::ProtoFlux.Core.INode { }
	public partial class PingPong_Double4 : global::ProtoFlux.Core.INode { }
	public partial class PingPong_Double4_Double : global::ProtoFlux.Core.INode { }
}
