// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots
{
	public partial class ActiveUserRootUser : global::ProtoFlux.Core.INode { }
	public partial class ControllerSlot : global::ProtoFlux.Core.INode { }
	public partial class SetHeadPosition : global::ProtoFlux.Core.INode { }
	public partial class SetHeadRotation : global::ProtoFlux.Core.INode { }
	public partial class SetHipsPosition : global::ProtoFlux.Core.INode { }
	public partial class SetHipsRotation : global::ProtoFlux.Core.INode { }
	public partial class UserRootGlobalScale : global::ProtoFlux.Core.INode { }
}
