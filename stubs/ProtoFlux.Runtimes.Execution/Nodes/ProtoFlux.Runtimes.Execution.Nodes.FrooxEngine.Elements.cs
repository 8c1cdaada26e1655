// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements
{
	public partial class ElementExists : global::ProtoFlux.Core.INode { }
	public partial class IsDestroyed : global::ProtoFlux.Core.INode { }
	public partial class IsDisposed : global::ProtoFlux.Core.INode { }
	public partial class IsLocalElement : global::ProtoFlux.Core.INode { }
	public partial class IsRemoved : global::ProtoFlux.Core.INode { }
}
