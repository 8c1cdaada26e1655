// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets
{
	public partial class AttachAsset<T0> : global::ProtoFlux.Core.INode { }
}
