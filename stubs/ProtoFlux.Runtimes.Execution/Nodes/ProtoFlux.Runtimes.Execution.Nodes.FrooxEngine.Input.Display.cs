// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Display
{
	public partial class LocalPrimaryResolution : global::ProtoFlux.Core.INode { }
	public partial class LocalWindowAspectRatio : global::ProtoFlux.Core.INode { }
	public partial class LocalWindowResolution : global::ProtoFlux.Core.INode { }
}
