// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Operators, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository:
// the ones the operator bindings name that the generated file lacks. Plain nodes: a public parameterless constructor and INode.
namespace ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	public partial class Dot_Int4 : global::ProtoFlux.Core.INode { }
	public partial class Dot_Long2 : global::ProtoFlux.Core.INode { }
	public partial class Dot_Long3 : global::ProtoFlux.Core.INode { }
	public partial class Dot_Long4 : global::ProtoFlux.Core.INode { }
	public partial class Dot_Uint2 : global::ProtoFlux.Core.INode { }
	public partial class Dot_Uint3 : global::ProtoFlux.Core.INode { }
	public partial class Dot_Uint4 : global::ProtoFlux.Core.INode { }
	public partial class Dot_Ulong2 : global::ProtoFlux.Core.INode { }
	public partial class NOT_Ulong3 : global::ProtoFlux.Core.INode { }
	public partial class NOT_Ulong4 : global::ProtoFlux.Core.INode { }
	public partial class OR_Bool : global::ProtoFlux.Core.INode { }
	public partial class OR_Bool2 : global::ProtoFlux.Core.INode { }
	public partial class ObjectGreaterOrEqual<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectGreaterThan<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectLessOrEqual<T0> : global::ProtoFlux.Core.INode { }
	public partial class ObjectLessThan<T0> : global::ProtoFlux.Core.INode { }
	public partial class Unpack_Uint4 : global::ProtoFlux.Core.INode { }
	public partial class Unpack_Ulong2 : global::ProtoFlux.Core.INode { }
	public partial class Unpack_Ulong3 : global::ProtoFlux.Core.INode { }
	public partial class Unpack_Ulong4 : global::ProtoFlux.Core.INode { }
	public partial class Unpack_Ushort2 : global::ProtoFlux.Core.INode { }
	public partial class Unpack_Ushort3 : global::ProtoFlux.Core.INode { }
	public partial class Unpack_Ushort4 : global::ProtoFlux.Core.INode { }
}
