// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Bounds
{
	public partial class FromCenterSize : global::ProtoFlux.Core.INode { }
	public partial class TransformBounds : global::ProtoFlux.Core.INode { }
}
