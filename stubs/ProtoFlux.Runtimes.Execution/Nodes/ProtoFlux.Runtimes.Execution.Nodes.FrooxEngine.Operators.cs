// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators
{
	public partial class Delta_doubleQ : global::ProtoFlux.Core.INode { }
	public partial class Delta_floatQ : global::ProtoFlux.Core.INode { }
	public partial class DivDeltaTime<T0> : global::ProtoFlux.Core.INode { }
	public partial class MulDeltaTime<T0> : global::ProtoFlux.Core.INode { }
	public partial class ValueDelta<T0> : global::ProtoFlux.Core.INode { }
}
