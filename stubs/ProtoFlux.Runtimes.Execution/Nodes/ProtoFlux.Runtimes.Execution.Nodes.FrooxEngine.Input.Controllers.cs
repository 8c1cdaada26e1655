// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers
{
	public partial class CosmosController : global::ProtoFlux.Core.INode { }
	public partial class HPReverbController : global::ProtoFlux.Core.INode { }
	public partial class IndexController : global::ProtoFlux.Core.INode { }
	public partial class StandardController : global::ProtoFlux.Core.INode { }
	public partial class TouchController : global::ProtoFlux.Core.INode { }
	public partial class ViveController : global::ProtoFlux.Core.INode { }
	public partial class WindowsMRController : global::ProtoFlux.Core.INode { }
	public partial class ControllerNode<T0, T1> : global::ProtoFlux.Core.INode { }
}
