// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Utility, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Utility
{
	public partial class CurrentCulture : global::ProtoFlux.Core.INode { }
	public partial class EmptyGUID : global::ProtoFlux.Core.INode { }
	public partial class IndexOfFirstObjectMatch<T0> : global::ProtoFlux.Core.INode { }
	public partial class IndexOfFirstValueMatch<T0> : global::ProtoFlux.Core.INode { }
	public partial class InvariantCulture : global::ProtoFlux.Core.INode { }
	public partial class NiceTypeName : global::ProtoFlux.Core.INode { }
	public partial class ParseGUID : global::ProtoFlux.Core.INode { }
	public partial class PickRandomObject<T0> : global::ProtoFlux.Core.INode { }
	public partial class PickRandomValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class RandomGUID : global::ProtoFlux.Core.INode { }
}
