// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.Math.Quantity
{
	public partial class BaseValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class FormatQuantity<T0> : global::ProtoFlux.Core.INode { }
	public partial class FromBaseValue<T0> : global::ProtoFlux.Core.INode { }
	public partial class ParseQuantity<T0> : global::ProtoFlux.Core.INode { }
}
