// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; they are the node types that part D's abstract binding bases report.
namespace ProtoFlux.Runtimes.Execution.Nodes
{
	public partial class AsyncForEach<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class AsyncForEachWithIndex<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ForEach<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ForEachWithIndex<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class WriteBase<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class WriteLatchBase<T0, T1> : global::ProtoFlux.Core.INode { }
	public partial class ReadOnlyForEachWithIndex<T0, T1> : global::ProtoFlux.Core.INode { }
}
