// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Playback
{
	public partial class ClipLengthFloat : global::ProtoFlux.Core.INode { }
	public partial class IsLooped : global::ProtoFlux.Core.INode { }
	public partial class IsPlaying : global::ProtoFlux.Core.INode { }
	public partial class NormalizedPosition : global::ProtoFlux.Core.INode { }
	public partial class Pause : global::ProtoFlux.Core.INode { }
	public partial class Play : global::ProtoFlux.Core.INode { }
	public partial class PlayAndWait : global::ProtoFlux.Core.INode { }
	public partial class PlaybackState : global::ProtoFlux.Core.INode { }
	public partial class Position : global::ProtoFlux.Core.INode { }
	public partial class Resume : global::ProtoFlux.Core.INode { }
	public partial class SetLoop : global::ProtoFlux.Core.INode { }
	public partial class SetNormalizedPosition : global::ProtoFlux.Core.INode { }
	public partial class SetPosition : global::ProtoFlux.Core.INode { }
	public partial class SetSpeed : global::ProtoFlux.Core.INode { }
	public partial class ShiftPosition : global::ProtoFlux.Core.INode { }
	public partial class Speed : global::ProtoFlux.Core.INode { }
	public partial class Stop : global::ProtoFlux.Core.INode { }
	public partial class Toggle : global::ProtoFlux.Core.INode { }
	public partial class Wait : global::ProtoFlux.Core.INode { }
	public partial class PlaybackAction : global::ProtoFlux.Core.INode { }
	public partial class PlaybackProperty<T0> : global::ProtoFlux.Core.INode { }
}
