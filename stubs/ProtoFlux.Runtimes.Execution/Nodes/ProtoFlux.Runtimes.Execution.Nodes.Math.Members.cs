// Stand-in members of the runtime math nodes (ProtoFlux.Runtimes.Execution.Nodes.Math, not in this
// repository) that the bindings call: the generic-type checks, which accept types that support arithmetic.
using Elements.Core;

namespace ProtoFlux.Runtimes.Execution.Nodes.Math
{
	public partial class ValueAbs<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueClamp<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueConstantLerp<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueInverseLerp<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueLerp<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueLerpUnclamped<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueMax<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueMaxMulti<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueMin<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueMinMulti<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueMultiLerp<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueRepeat<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueSmoothLerp<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
}
