// Stand-in members of the runtime operator nodes (ProtoFlux.Runtimes.Execution.Nodes.Operators, not
// in this repository) that the bindings call: the generic-type checks.
using Elements.Core;

namespace ProtoFlux.Runtimes.Execution.Nodes.Operators
{
	public partial class ValueAdd<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueCube<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueAddMulti<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueDec<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueDivMulti<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueDiv<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueFilterInvalid<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
}
