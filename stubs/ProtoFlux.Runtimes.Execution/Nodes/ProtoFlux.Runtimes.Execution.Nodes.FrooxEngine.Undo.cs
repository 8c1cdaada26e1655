// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Undo
{
	public partial class BeginUndoBatch : global::ProtoFlux.Core.INode { }
	public partial class CreateFieldUndoStep : global::ProtoFlux.Core.INode { }
	public partial class CreateReferenceUndoStep : global::ProtoFlux.Core.INode { }
	public partial class CreateSpawnUndoStep : global::ProtoFlux.Core.INode { }
	public partial class CreateTransformUndoStep : global::ProtoFlux.Core.INode { }
	public partial class CreateTypeFieldUndoStep : global::ProtoFlux.Core.INode { }
	public partial class CreateUndoBatch : global::ProtoFlux.Core.INode { }
	public partial class EndUndoBatch : global::ProtoFlux.Core.INode { }
	public partial class UndoableDestroy : global::ProtoFlux.Core.INode { }
}
