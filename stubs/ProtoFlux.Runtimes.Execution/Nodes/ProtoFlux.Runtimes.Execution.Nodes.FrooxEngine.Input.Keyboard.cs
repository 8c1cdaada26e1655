// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Keyboard
{
	public partial class KeyHeld : global::ProtoFlux.Core.INode { }
	public partial class KeyPressed : global::ProtoFlux.Core.INode { }
	public partial class KeyReleased : global::ProtoFlux.Core.INode { }
	public partial class TypeDelta : global::ProtoFlux.Core.INode { }
	public partial class KeyNode : global::ProtoFlux.Core.INode { }
}
