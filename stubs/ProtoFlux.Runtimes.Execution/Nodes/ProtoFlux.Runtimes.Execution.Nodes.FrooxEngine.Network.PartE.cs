// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository (added by the engine-node part).
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Network
{
	public partial class RequestHostAccessBase : global::ProtoFlux.Core.INode { }
	public partial class StringResponseWebRequest : global::ProtoFlux.Core.INode { }
	public partial class WebRequestBase : global::ProtoFlux.Core.INode { }
	public partial class WebsocketEvents : global::ProtoFlux.Core.INode { }
}
