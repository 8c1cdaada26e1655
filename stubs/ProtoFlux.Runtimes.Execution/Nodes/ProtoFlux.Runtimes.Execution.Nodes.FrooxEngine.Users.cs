// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users
{
	public partial class AreAppFacetsOpened : global::ProtoFlux.Core.INode { }
	public partial class GetUserFromComponent : global::ProtoFlux.Core.INode { }
	public partial class HostUser : global::ProtoFlux.Core.INode { }
	public partial class IsAppDashOpened : global::ProtoFlux.Core.INode { }
	public partial class IsLocalUser : global::ProtoFlux.Core.INode { }
	public partial class IsPlatformDashOpened : global::ProtoFlux.Core.INode { }
	public partial class IsUserHost : global::ProtoFlux.Core.INode { }
	public partial class IsUserInEditMode : global::ProtoFlux.Core.INode { }
	public partial class IsUserInKioskMode : global::ProtoFlux.Core.INode { }
	public partial class IsUserLagging : global::ProtoFlux.Core.INode { }
	public partial class IsUserLive : global::ProtoFlux.Core.INode { }
	public partial class IsUserPatron : global::ProtoFlux.Core.INode { }
	public partial class IsUserPresent : global::ProtoFlux.Core.INode { }
	public partial class IsUserPresentInHeadset : global::ProtoFlux.Core.INode { }
	public partial class IsUserPresentInWorld : global::ProtoFlux.Core.INode { }
	public partial class UserDeltaMessages : global::ProtoFlux.Core.INode { }
	public partial class UserDownloadSpeed : global::ProtoFlux.Core.INode { }
	public partial class UserDownloadSpeedMax : global::ProtoFlux.Core.INode { }
	public partial class UserDownloadedBytes : global::ProtoFlux.Core.INode { }
	public partial class UserEngineVersion : global::ProtoFlux.Core.INode { }
	public partial class UserFPS : global::ProtoFlux.Core.INode { }
	public partial class UserFromID : global::ProtoFlux.Core.INode { }
	public partial class UserFromUsername : global::ProtoFlux.Core.INode { }
	public partial class UserHeadOutputDevice : global::ProtoFlux.Core.INode { }
	public partial class UserRendererName : global::ProtoFlux.Core.INode { }
	public partial class UserRootSlot : global::ProtoFlux.Core.INode { }
	public partial class UserRuntimeVersion : global::ProtoFlux.Core.INode { }
	public partial class UserStreamMessages : global::ProtoFlux.Core.INode { }
	public partial class UserTime : global::ProtoFlux.Core.INode { }
	public partial class UserTimeOffset : global::ProtoFlux.Core.INode { }
	public partial class UserUploadSpeed : global::ProtoFlux.Core.INode { }
	public partial class UserUploadSpeedMax : global::ProtoFlux.Core.INode { }
	public partial class UserUploadedBytes : global::ProtoFlux.Core.INode { }
	public partial class UserUserID : global::ProtoFlux.Core.INode { }
	public partial class UserUserRoot : global::ProtoFlux.Core.INode { }
	public partial class UserUsername : global::ProtoFlux.Core.INode { }
	public partial class UserVR_Active : global::ProtoFlux.Core.INode { }
	public partial class UserViewReferenceActive : global::ProtoFlux.Core.INode { }
	public partial class UserViewVoiceActive : global::ProtoFlux.Core.INode { }
	public partial class UserVoiceMode : global::ProtoFlux.Core.INode { }
	public partial class Users : global::ProtoFlux.Core.INode { }
}
