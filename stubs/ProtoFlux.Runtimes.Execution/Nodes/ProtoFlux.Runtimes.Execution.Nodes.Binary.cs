// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Binary, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Binary
{
	public partial class Adder : global::ProtoFlux.Core.INode { }
	public partial class BooleanCounter : global::ProtoFlux.Core.INode { }
	public partial class ComposeBits_byte : global::ProtoFlux.Core.INode { }
	public partial class ComposeBits_int : global::ProtoFlux.Core.INode { }
	public partial class ComposeBits_long : global::ProtoFlux.Core.INode { }
	public partial class ComposeBits_sbyte : global::ProtoFlux.Core.INode { }
	public partial class ComposeBits_short : global::ProtoFlux.Core.INode { }
	public partial class ComposeBits_uint : global::ProtoFlux.Core.INode { }
	public partial class ComposeBits_ulong : global::ProtoFlux.Core.INode { }
	public partial class ComposeBits_ushort : global::ProtoFlux.Core.INode { }
	public partial class DoubleAsULong : global::ProtoFlux.Core.INode { }
	public partial class ExtractBits_byte : global::ProtoFlux.Core.INode { }
	public partial class ExtractBits_int : global::ProtoFlux.Core.INode { }
	public partial class ExtractBits_long : global::ProtoFlux.Core.INode { }
	public partial class ExtractBits_sbyte : global::ProtoFlux.Core.INode { }
	public partial class ExtractBits_short : global::ProtoFlux.Core.INode { }
	public partial class ExtractBits_uint : global::ProtoFlux.Core.INode { }
	public partial class ExtractBits_ulong : global::ProtoFlux.Core.INode { }
	public partial class ExtractBits_ushort : global::ProtoFlux.Core.INode { }
	public partial class FloatAsUInt : global::ProtoFlux.Core.INode { }
	public partial class HalfAdder : global::ProtoFlux.Core.INode { }
	public partial class HalfAsUShort : global::ProtoFlux.Core.INode { }
	public partial class UIntAsFloat : global::ProtoFlux.Core.INode { }
	public partial class ULongAsDouble : global::ProtoFlux.Core.INode { }
	public partial class UShortAsHalf : global::ProtoFlux.Core.INode { }
	public partial class ValueReinterpreter<T0, T1> : global::ProtoFlux.Core.INode { }
}
