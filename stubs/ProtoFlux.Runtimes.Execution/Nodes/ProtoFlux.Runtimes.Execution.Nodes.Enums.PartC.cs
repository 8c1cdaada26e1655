// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Enums, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Part C: the abstract runtime bases that its bindings report as NodeType.
namespace ProtoFlux.Runtimes.Execution.Nodes.Enums
{
	public partial class EnumOperation<T0> : global::ProtoFlux.Core.INode { }
}
