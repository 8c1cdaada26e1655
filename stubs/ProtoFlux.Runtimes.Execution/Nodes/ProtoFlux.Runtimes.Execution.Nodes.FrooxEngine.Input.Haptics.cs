// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Haptics
{
	public partial class TriggerHapticsInHierarchy : global::ProtoFlux.Core.INode { }
	public partial class TriggerHapticsOnController : global::ProtoFlux.Core.INode { }
}
