// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Casts, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Part C: the abstract runtime bases that its bindings report as NodeType.
namespace ProtoFlux.Runtimes.Execution.Nodes.Casts
{
	public partial class ValueCast<T0, T1> : global::ProtoFlux.Core.INode { }
}
