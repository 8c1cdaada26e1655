// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Enums, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Enums
{
	public partial class ByteToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class EnumToByte<T0> : global::ProtoFlux.Core.INode { }
	public partial class EnumToInt<T0> : global::ProtoFlux.Core.INode { }
	public partial class LongToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class NextValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class PreviousValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class SbyteToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class ShiftEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class ShortToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryByteToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryEnumToByte<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryEnumToInt<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryEnumToLong<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryEnumToSbyte<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryEnumToShort<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryEnumToUint<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryEnumToUlong<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryEnumToUshort<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryIntToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryLongToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class TrySbyteToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryShortToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryUintToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryUlongToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class TryUshortToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class UintToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class UlongToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class UshortToEnum<T0> : global::ProtoFlux.Core.INode { }
	public partial class EnumOperation<T0> : global::ProtoFlux.Core.INode { }
}
