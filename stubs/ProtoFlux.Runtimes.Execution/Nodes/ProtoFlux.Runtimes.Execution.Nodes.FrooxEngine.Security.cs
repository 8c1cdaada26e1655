// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Security
{
	public partial class AllowJoin : global::ProtoFlux.Core.INode { }
	public partial class AssignRole : global::ProtoFlux.Core.INode { }
	public partial class DenyJoin : global::ProtoFlux.Core.INode { }
	public partial class VerifyJoinRequest : global::ProtoFlux.Core.INode { }
}
