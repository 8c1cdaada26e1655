// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion
{
	public partial class FootstepEvents : global::ProtoFlux.Core.INode { }
	public partial class GetActiveLocomotionModule : global::ProtoFlux.Core.INode { }
	public partial class GetLocomotionArchetype : global::ProtoFlux.Core.INode { }
	public partial class InstallLocomotionModules : global::ProtoFlux.Core.INode { }
	public partial class SwitchLocomotionModule : global::ProtoFlux.Core.INode { }
}
