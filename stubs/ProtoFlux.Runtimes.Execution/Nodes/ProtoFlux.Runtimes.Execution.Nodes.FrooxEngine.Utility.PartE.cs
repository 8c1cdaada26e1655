// Stand-in runtime node of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility (the engine's runtime
// nodes, not in this repository) that the delay bindings name.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility
{
	public partial class DelayBase<T0> : global::ProtoFlux.Core.INode { }
}
