// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network
{
	public partial class GET_String : global::ProtoFlux.Core.INode { }
	public partial class IsHostAccessAllowed : global::ProtoFlux.Core.INode { }
	public partial class IsHostAccessAllowedUrl : global::ProtoFlux.Core.INode { }
	public partial class POST_String : global::ProtoFlux.Core.INode { }
	public partial class RequestHostAccess : global::ProtoFlux.Core.INode { }
	public partial class RequestHostAccessUrl : global::ProtoFlux.Core.INode { }
	public partial class WebsocketConnect : global::ProtoFlux.Core.INode { }
	public partial class WebsocketConnectionEvents : global::ProtoFlux.Core.INode { }
	public partial class WebsocketTextMessageReceiver : global::ProtoFlux.Core.INode { }
	public partial class WebsocketTextMessageSender : global::ProtoFlux.Core.INode { }
	public partial class RequestHostAccessBase : global::ProtoFlux.Core.INode { }
	public partial class StringResponseWebRequest : global::ProtoFlux.Core.INode { }
	public partial class WebRequestBase : global::ProtoFlux.Core.INode { }
	public partial class WebsocketEvents : global::ProtoFlux.Core.INode { }
}
