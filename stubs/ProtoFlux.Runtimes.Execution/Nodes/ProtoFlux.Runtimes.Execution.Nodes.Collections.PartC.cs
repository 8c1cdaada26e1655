// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Collections, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Part C: the ones its bindings name through a namespace alias.
namespace ProtoFlux.Runtimes.Execution.Nodes.Collections
{
	public partial class ContainsValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class Count<T0> : global::ProtoFlux.Core.INode { }
	public partial class Count<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class GetAtObject<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class GetAtValue<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class GetObjectWithObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class GetObjectWithValueKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
	public partial class GetValueWithObjectKey<T0, T1, T2> : global::ProtoFlux.Core.INode { }
}
