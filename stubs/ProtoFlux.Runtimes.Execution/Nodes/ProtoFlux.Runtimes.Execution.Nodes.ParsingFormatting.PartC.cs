// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Part C: the ones its bindings name through a using alias.
namespace ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting
{
	public partial class ToString_TimeSpan : global::ProtoFlux.Core.INode { }
	public partial class ToString_Uint : global::ProtoFlux.Core.INode { }
	public partial class ToString_Uint2 : global::ProtoFlux.Core.INode { }
	public partial class ToString_Uint3 : global::ProtoFlux.Core.INode { }
	public partial class ToString_Uint4 : global::ProtoFlux.Core.INode { }
	public partial class ToString_Ulong : global::ProtoFlux.Core.INode { }
	public partial class ToString_Ulong2 : global::ProtoFlux.Core.INode { }
	public partial class ToString_Ulong3 : global::ProtoFlux.Core.INode { }
}
