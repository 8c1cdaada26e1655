// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes
{
	public partial class PackProtoFluxFromNode : global::ProtoFlux.Core.INode { }
	public partial class PackProtoFluxInPlace : global::ProtoFlux.Core.INode { }
	public partial class PackProtoFluxNodes : global::ProtoFlux.Core.INode { }
	public partial class UnpackProtoFlux : global::ProtoFlux.Core.INode { }
}
