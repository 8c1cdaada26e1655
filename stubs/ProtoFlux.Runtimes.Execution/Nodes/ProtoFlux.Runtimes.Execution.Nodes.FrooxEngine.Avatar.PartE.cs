// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar
{
	public partial class NearestUserNode<T0> : global::ProtoFlux.Core.INode { }
}
