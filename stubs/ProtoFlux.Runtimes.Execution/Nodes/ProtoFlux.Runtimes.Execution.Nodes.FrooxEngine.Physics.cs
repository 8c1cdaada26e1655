// Stand-in runtime nodes of ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics, from the visual-scripting runtime (ProtoFlux.Runtimes.Execution), not in this repository.
// Each is a plain node: a public parameterless constructor and INode; members that a binding calls are added where it needs them.
namespace ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics
{
	public partial class ApplyCharacterForce : global::ProtoFlux.Core.INode { }
	public partial class ApplyCharacterImpulse : global::ProtoFlux.Core.INode { }
	public partial class AsCharacterController : global::ProtoFlux.Core.INode { }
	public partial class CharacterControllerUser : global::ProtoFlux.Core.INode { }
	public partial class CharacterGravity : global::ProtoFlux.Core.INode { }
	public partial class CharacterGroundCollider : global::ProtoFlux.Core.INode { }
	public partial class CharacterLinearVelocity : global::ProtoFlux.Core.INode { }
	public partial class FindCharacterControllerFromSlot : global::ProtoFlux.Core.INode { }
	public partial class FindCharacterControllerFromUser : global::ProtoFlux.Core.INode { }
	public partial class HitUVCoordinate : global::ProtoFlux.Core.INode { }
	public partial class IsCharacterController : global::ProtoFlux.Core.INode { }
	public partial class IsCharacterOnGround : global::ProtoFlux.Core.INode { }
	public partial class OnContactEnd : global::ProtoFlux.Core.INode { }
	public partial class OnContactStart : global::ProtoFlux.Core.INode { }
	public partial class OnContactStay : global::ProtoFlux.Core.INode { }
	public partial class OnGripEnd : global::ProtoFlux.Core.INode { }
	public partial class OnGripStart : global::ProtoFlux.Core.INode { }
	public partial class OnGripStay : global::ProtoFlux.Core.INode { }
	public partial class OnLocomotionGripBegin : global::ProtoFlux.Core.INode { }
	public partial class OnLocomotionGripEnd : global::ProtoFlux.Core.INode { }
	public partial class RaycastAll : global::ProtoFlux.Core.INode { }
	public partial class RaycastOne : global::ProtoFlux.Core.INode { }
	public partial class Raycaster : global::ProtoFlux.Core.INode { }
	public partial class SetCharacterGravity : global::ProtoFlux.Core.INode { }
	public partial class SetCharacterVelocity : global::ProtoFlux.Core.INode { }
	public partial class UnpackRaycastHit : global::ProtoFlux.Core.INode { }
	public partial class ContactEventNode : global::ProtoFlux.Core.INode { }
	public partial class GripEvents : global::ProtoFlux.Core.INode { }
	public partial class LocomotionEvents : global::ProtoFlux.Core.INode { }
	public partial class LocomotionGripEvent : global::ProtoFlux.Core.INode { }
}
