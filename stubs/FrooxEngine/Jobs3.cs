// Stand-in runtime node (ProtoFlux.Runtimes.Execution, not in this repository) that the binding base
// DelayTimeWithValue<T> reports as its NodeType, added by jobs helper 3.

namespace ProtoFlux.Runtimes.Execution.Nodes
{
	public partial class DelayTimeWithValue<T0> : global::ProtoFlux.Core.INode { }
}
