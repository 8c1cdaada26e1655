// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.BodyNodes
{
	public partial class BodyNodeChirality : global::ProtoFlux.Core.INode { }
	public partial class ComposeFinger : global::ProtoFlux.Core.INode { }
	public partial class FingerNodeIndex : global::ProtoFlux.Core.INode { }
	public partial class GetFingerSegmentType : global::ProtoFlux.Core.INode { }
	public partial class GetFingerType : global::ProtoFlux.Core.INode { }
	public partial class GetSide : global::ProtoFlux.Core.INode { }
	public partial class IsEye : global::ProtoFlux.Core.INode { }
	public partial class OtherSide : global::ProtoFlux.Core.INode { }
	public partial class RelativeBodyNode : global::ProtoFlux.Core.INode { }
	public partial class BodyNodeConverter<T0> : global::ProtoFlux.Core.INode { }
}
