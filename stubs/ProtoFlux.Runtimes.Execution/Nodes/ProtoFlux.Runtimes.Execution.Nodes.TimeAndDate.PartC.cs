// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Part C: the abstract runtime bases that its bindings report as NodeType.
namespace ProtoFlux.Runtimes.Execution.Nodes.TimeAndDate
{
	public partial class DateTimeConverter<T0> : global::ProtoFlux.Core.INode { }
	public partial class DateTimeExtractor<T0> : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanConstructor : global::ProtoFlux.Core.INode { }
	public partial class TimeSpanExtractor<T0> : global::ProtoFlux.Core.INode { }
}
