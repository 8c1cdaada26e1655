// Stand-in members of the runtime spherical-harmonics nodes (ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics,
// not in this repository) that the bindings call: the generic-type checks, which accept coefficient types that
// support arithmetic.
using Elements.Core;

namespace ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics
{
	public partial class EvaluateSH<T0, T1> { public static bool IsValidGenericType => Coder<T1>.SupportsArithmetic; }
	public partial class PackSH1<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class PackSH2<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class PackSH4<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ScaleOrdersSH1<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ScaleOrdersSH2<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ScaleOrdersSH3<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ScaleOrdersSH4<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class UnpackSH1<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class UnpackSH2<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class UnpackSH3<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class UnpackSH4<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
}
