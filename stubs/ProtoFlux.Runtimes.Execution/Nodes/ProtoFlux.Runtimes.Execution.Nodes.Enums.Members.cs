// Stand-in members of the runtime enum nodes (ProtoFlux.Runtimes.Execution.Nodes.Enums, not in this
// repository) that the bindings call: the generic-type check, true for enum types.
namespace ProtoFlux.Runtimes.Execution.Nodes.Enums
{
	public partial class ByteToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class EnumToByte<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class EnumToInt<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class LongToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class SbyteToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class ShortToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryByteToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryEnumToByte<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryEnumToInt<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryEnumToLong<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryEnumToSbyte<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryEnumToShort<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryEnumToUint<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryEnumToUlong<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryEnumToUshort<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryIntToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryLongToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TrySbyteToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryShortToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryUintToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryUlongToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class TryUshortToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class UintToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class UlongToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
	public partial class UshortToEnum<T0> { public static bool IsValidGenericType => typeof(T0).IsEnum; }
}
