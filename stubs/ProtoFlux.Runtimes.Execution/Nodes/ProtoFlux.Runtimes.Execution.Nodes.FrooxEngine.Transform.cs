// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform
{
	public partial class GetBackward : global::ProtoFlux.Core.INode { }
	public partial class GetDown : global::ProtoFlux.Core.INode { }
	public partial class GetForward : global::ProtoFlux.Core.INode { }
	public partial class GlobalVectorToLocal : global::ProtoFlux.Core.INode { }
	public partial class LocalDirectionToGlobal : global::ProtoFlux.Core.INode { }
	public partial class LocalPointToGlobal : global::ProtoFlux.Core.INode { }
	public partial class LocalRotationToGlobal : global::ProtoFlux.Core.INode { }
	public partial class LocalScaleToGlobal : global::ProtoFlux.Core.INode { }
	public partial class LocalTransform : global::ProtoFlux.Core.INode { }
	public partial class LocalVectorToGlobal : global::ProtoFlux.Core.INode { }
	public partial class SetBackward : global::ProtoFlux.Core.INode { }
	public partial class SetDown : global::ProtoFlux.Core.INode { }
	public partial class SetForward : global::ProtoFlux.Core.INode { }
	public partial class SetGlobalPosition : global::ProtoFlux.Core.INode { }
	public partial class SetGlobalPositionRotation : global::ProtoFlux.Core.INode { }
	public partial class SetGlobalRotation : global::ProtoFlux.Core.INode { }
	public partial class SetGlobalScale : global::ProtoFlux.Core.INode { }
	public partial class SetGlobalTransform : global::ProtoFlux.Core.INode { }
	public partial class SetGlobalTransformMatrix : global::ProtoFlux.Core.INode { }
	public partial class SetLeft : global::ProtoFlux.Core.INode { }
	public partial class SetLocalPosition : global::ProtoFlux.Core.INode { }
	public partial class SetLocalPositionRotation : global::ProtoFlux.Core.INode { }
	public partial class SetLocalRotation : global::ProtoFlux.Core.INode { }
	public partial class SetLocalScale : global::ProtoFlux.Core.INode { }
	public partial class SetLocalTransform : global::ProtoFlux.Core.INode { }
	public partial class SetRight : global::ProtoFlux.Core.INode { }
	public partial class SetTRS : global::ProtoFlux.Core.INode { }
	public partial class SetUp : global::ProtoFlux.Core.INode { }
	public partial class TransformDirection : global::ProtoFlux.Core.INode { }
	public partial class TransformSetter : global::ProtoFlux.Core.INode { }
}
