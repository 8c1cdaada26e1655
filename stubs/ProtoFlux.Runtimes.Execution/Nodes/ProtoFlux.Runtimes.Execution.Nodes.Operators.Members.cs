// Stand-in members of the runtime operator nodes (ProtoFlux.Runtimes.Execution.Nodes.Operators, not
// in this repository) that the operator bindings call: the generic-type checks. Arithmetic nodes take
// the types that support arithmetic; comparison nodes take the types that compare with themselves.
using System;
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
	public partial class ValueInc<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueMod<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueMul<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueMulMulti<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueNegate<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueOneMinus<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValuePlusMinus<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueReciprocal<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueSquare<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueSub<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueSubMulti<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
	public partial class ValueLessThan<T0> { public static bool IsValidGenericType => typeof(IComparable<T0>).IsAssignableFrom(typeof(T0)); }
	public partial class ValueLessOrEqual<T0> { public static bool IsValidGenericType => typeof(IComparable<T0>).IsAssignableFrom(typeof(T0)); }
	public partial class ValueGreaterThan<T0> { public static bool IsValidGenericType => typeof(IComparable<T0>).IsAssignableFrom(typeof(T0)); }
	public partial class ValueGreaterOrEqual<T0> { public static bool IsValidGenericType => typeof(IComparable<T0>).IsAssignableFrom(typeof(T0)); }
	public partial class ObjectLessThan<T0> { public static bool IsValidGenericType => typeof(IComparable<T0>).IsAssignableFrom(typeof(T0)); }
	public partial class ObjectLessOrEqual<T0> { public static bool IsValidGenericType => typeof(IComparable<T0>).IsAssignableFrom(typeof(T0)); }
	public partial class ObjectGreaterThan<T0> { public static bool IsValidGenericType => typeof(IComparable<T0>).IsAssignableFrom(typeof(T0)); }
	public partial class ObjectGreaterOrEqual<T0> { public static bool IsValidGenericType => typeof(IComparable<T0>).IsAssignableFrom(typeof(T0)); }
}
