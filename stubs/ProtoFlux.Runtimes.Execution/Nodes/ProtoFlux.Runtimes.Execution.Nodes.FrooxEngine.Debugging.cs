// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging
{
	public partial class DebugAxes : global::ProtoFlux.Core.INode { }
	public partial class DebugBox : global::ProtoFlux.Core.INode { }
	public partial class DebugLine : global::ProtoFlux.Core.INode { }
	public partial class DebugSphere : global::ProtoFlux.Core.INode { }
	public partial class DebugText : global::ProtoFlux.Core.INode { }
	public partial class DebugTriangle : global::ProtoFlux.Core.INode { }
	public partial class DebugVector : global::ProtoFlux.Core.INode { }
	public partial class EstimatedMasterClockError : global::ProtoFlux.Core.INode { }
	public partial class TestFeatureUpgrade : global::ProtoFlux.Core.INode { }
	public partial class DebugNode : global::ProtoFlux.Core.INode { }
}
