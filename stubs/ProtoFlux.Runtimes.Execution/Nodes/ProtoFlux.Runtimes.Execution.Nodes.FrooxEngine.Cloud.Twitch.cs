// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Cloud.Twitch
{
	public partial class TwitchChatMessageEvent : global::ProtoFlux.Core.INode { }
	public partial class TwitchFollowEvent : global::ProtoFlux.Core.INode { }
	public partial class TwitchRaidEvent : global::ProtoFlux.Core.INode { }
	public partial class TwitchRewardRedeemEvent : global::ProtoFlux.Core.INode { }
	public partial class TwitchEventsNode : global::ProtoFlux.Core.INode { }
}
