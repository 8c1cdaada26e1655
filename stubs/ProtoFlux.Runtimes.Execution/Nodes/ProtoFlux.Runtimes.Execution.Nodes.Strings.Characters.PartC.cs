// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Part C: the abstract runtime bases that its bindings report as NodeType.
namespace ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters
{
	public partial class CharacterClassifier : global::ProtoFlux.Core.INode { }
}
