// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback
{
	public partial class PlaybackAction : global::ProtoFlux.Core.INode { }
	public partial class PlaybackProperty<T0> : global::ProtoFlux.Core.INode { }
}
