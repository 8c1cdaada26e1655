// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Utility
{
	public partial class DelayObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class DelayValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class TypeColor : global::ProtoFlux.Core.INode { }
	public partial class DelayBase<T0> : global::ProtoFlux.Core.INode { }
}
