// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.LocalOutput
{
	public partial class DesktopFOV : global::ProtoFlux.Core.INode { }
	public partial class EarsOverriden : global::ProtoFlux.Core.INode { }
	public partial class EarsPosition : global::ProtoFlux.Core.INode { }
	public partial class EarsRotation : global::ProtoFlux.Core.INode { }
	public partial class EarsScale : global::ProtoFlux.Core.INode { }
	public partial class ViewOverriden : global::ProtoFlux.Core.INode { }
	public partial class ViewPosition : global::ProtoFlux.Core.INode { }
	public partial class ViewRotation : global::ProtoFlux.Core.INode { }
	public partial class ViewScale : global::ProtoFlux.Core.INode { }
}
