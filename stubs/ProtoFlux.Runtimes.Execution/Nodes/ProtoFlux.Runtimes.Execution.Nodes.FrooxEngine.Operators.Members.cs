// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators (the engine's runtime
// nodes, not in this repository) that the delta bindings name, with the generic-type check they call.
using Elements.Core;

namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators
{
	public partial class DeltaBase<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueDelta<T0> { public static bool IsValidGenericType => Coder<T0>.SupportsArithmetic; }
}
