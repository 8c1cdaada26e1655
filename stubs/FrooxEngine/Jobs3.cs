// Stand-in members for jobs 4 (inputs and displays) and 5 (relays, triggers and events), added by jobs helper 3.

namespace ProtoFlux.Runtimes.Execution.Nodes
{
	public partial class DelayTimeWithValue<T0> : global::ProtoFlux.Core.INode { }
}
