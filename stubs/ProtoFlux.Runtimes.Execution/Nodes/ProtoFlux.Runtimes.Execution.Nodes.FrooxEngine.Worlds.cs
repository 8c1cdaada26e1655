// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Worlds
{
	public partial class UserJoined : global::ProtoFlux.Core.INode { }
	public partial class WorldAwayKickMinutes : global::ProtoFlux.Core.INode { }
	public partial class WorldDescription : global::ProtoFlux.Core.INode { }
	public partial class WorldFocused : global::ProtoFlux.Core.INode { }
	public partial class WorldHideFromListing : global::ProtoFlux.Core.INode { }
	public partial class WorldMaxUsers : global::ProtoFlux.Core.INode { }
	public partial class WorldMobileFriendly : global::ProtoFlux.Core.INode { }
	public partial class WorldName : global::ProtoFlux.Core.INode { }
	public partial class WorldPath : global::ProtoFlux.Core.INode { }
	public partial class WorldRecordURL : global::ProtoFlux.Core.INode { }
	public partial class WorldSaved : global::ProtoFlux.Core.INode { }
	public partial class WorldSessionID : global::ProtoFlux.Core.INode { }
	public partial class WorldSessionURL : global::ProtoFlux.Core.INode { }
	public partial class WorldSessionWebURL : global::ProtoFlux.Core.INode { }
	public partial class WorldUnFocused : global::ProtoFlux.Core.INode { }
	public partial class WorldUserCount : global::ProtoFlux.Core.INode { }
	public partial class WorldWebURL : global::ProtoFlux.Core.INode { }
	public partial class WorldFocusEvent : global::ProtoFlux.Core.INode { }
	public partial class WorldURLActionNode : global::ProtoFlux.Core.INode { }
}
