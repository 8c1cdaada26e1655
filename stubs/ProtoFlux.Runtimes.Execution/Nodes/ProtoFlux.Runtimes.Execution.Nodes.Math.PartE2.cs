// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.Math, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.Math
{
	public partial class ConstantLerpBase<T0> : global::ProtoFlux.Core.INode { }
	public partial class SmoothLerpBase<T0> : global::ProtoFlux.Core.INode { }
}
