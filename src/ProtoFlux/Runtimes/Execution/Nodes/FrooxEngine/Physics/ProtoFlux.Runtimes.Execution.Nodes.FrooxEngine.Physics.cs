/*
 * These components represent physics ProtoFlux nodes: two raycast nodes, nodes that set a
 * character controller's gravity or velocity, and a node that unpacks a raycast hit. Each
 * component stores references to the outputs feeding its inputs, references for its impulses, and
 * its own output fields, and binds to one runtime node of the type NodeType names. Instantiate
 * creates that runtime node once, AssociateInstanceInternal attaches an existing one after a type
 * check, and ClearInstance releases it. The input, output and impulse lookups all use one
 * ref-index scheme: the base class is asked first, then local entries are matched, and any
 * leftover index is shifted down. GetSyncMember gives a fixed flat numbering of every member, with
 * the base members first.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics;

/// <summary>
/// Derives from VoidNode and declares no impulse references, so hit data leaves this node only
/// through its six outputs, HasHit among them. There are seven inputs.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Physics"})]
public class Raycaster : global::FrooxEngine.ProtoFlux.Runtimes.Execution.VoidNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext>
{
	// Holds a reference to another node's float3 output that supplies the ray origin, not the
	// value itself. An unset reference leaves the input unconnected.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Origin;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Direction;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> MaxDistance;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> HitTriggers;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> UsersOnly;

	// Root and IgnoreHierarchy are object inputs of type Slot, so they link to object outputs
	// rather than value outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.Slot>> Root;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.Slot>> IgnoreHierarchy;

	// Output fields are owned by this component and created in InitializeSyncMembers. Other nodes'
	// input references point at them.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<bool> HasHit;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<global::FrooxEngine.ICollider> HitCollider;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<float> HitDistance;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> HitPoint;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> HitNormal;

	// Last output, so it has local output index 5 and flat sync-member index 15.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<int> HitTriangleIndex;

	// Names the runtime class that Instantiate creates and AssociateInstanceInternal accepts. The
	// three must agree, or the type check rejects nodes of this type.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Raycaster);

	// The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance
	// change the binding. Null means no runtime node is bound.
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Raycaster TypedNodeInstance
	{
		get;
		private set;
	}

	// Exposes the same object as TypedNodeInstance through the untyped INode interface.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Allows one runtime node per component: a second call throws until ClearInstance resets the
	// field. The new node is stored before the cast, so if the requested type does not fit, the
	// method returns null but the binding is still made.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Raycaster result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Raycaster();
		TypedNodeInstance = result;
		return result as N;
	}

	// Binds a runtime node that already exists. A node of any other type throws ArgumentException,
	// and the current binding is left as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Raycaster instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Raycaster));
	}

	// After this call Instantiate may be used again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 7 added here must equal the number of cases in GetInputInternal; otherwise counting and
	// lookup disagree.
	public override int NodeInputCount => base.NodeInputCount + 7;

	// Six local outputs, matching cases 0 to 5 in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 6;

	// The index counts across the whole class chain. The base class gets it first and returns
	// non-null if the index falls in its range. Otherwise the index is now local. For example, a
	// local value of 2 returns MaxDistance, while a local value of 9 matches no case, becomes 2
	// and yields null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Local input order is Origin, Direction, MaxDistance, HitTriggers, UsersOnly, Root,
		// IgnoreHierarchy. Changing it changes which input a stored index refers to.
		switch (index)
		{
		case 0:
			return Origin;
		case 1:
			return Direction;
		case 2:
			return MaxDistance;
		case 3:
			return HitTriggers;
		case 4:
			return UsersOnly;
		case 5:
			return Root;
		case 6:
			return IgnoreHierarchy;
		}
		// Removing this class's seven inputs leaves the index relative to whatever comes after it.
		// The null return tells the caller this level had no match.
		index -= 7;
		return null;
	}

	// Same scheme as GetInputInternal, over the six outputs, with HasHit at local index 0.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return HasHit;
		case 1:
			return HitCollider;
		case 2:
			return HitDistance;
		case 3:
			return HitPoint;
		case 4:
			return HitNormal;
		case 5:
			return HitTriangleIndex;
		}
		// Shifts by the six local outputs when none matched.
		index -= 6;
		return null;
	}

	// The base members are initialized first. Every field created here must also appear in
	// GetSyncMember, or it cannot be reached by index.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Origin = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Direction = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		MaxDistance = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		HitTriggers = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
		UsersOnly = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
		Root = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.Slot>>();
		IgnoreHierarchy = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.Slot>>();
		HasHit = new global::FrooxEngine.ProtoFlux.NodeValueOutput<bool>();
		HitCollider = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<global::FrooxEngine.ICollider>();
		HitDistance = new global::FrooxEngine.ProtoFlux.NodeValueOutput<float>();
		HitPoint = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		HitNormal = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		HitTriangleIndex = new global::FrooxEngine.ProtoFlux.NodeValueOutput<int>();
	}

	// Flat numbering: 0 to 2 are the base members persistent, updateOrder and EnabledField, then
	// inputs 3 to 9 in declaration order, then outputs 10 to 15. An index outside 0 to 15 throws
	// ArgumentOutOfRangeException. Inserting a member shifts every later index.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Origin, 
			4 => Direction, 
			5 => MaxDistance, 
			6 => HitTriggers, 
			7 => UsersOnly, 
			8 => Root, 
			9 => IgnoreHierarchy, 
			10 => HasHit, 
			11 => HitCollider, 
			12 => HitDistance, 
			13 => HitPoint, 
			14 => HitNormal, 
			15 => HitTriangleIndex, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static factory returning a new component with no runtime node bound.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Raycaster __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.Raycaster();
	}
}

/// <summary>
/// Derives from ActionNode. Compared with Raycaster it adds a DebugDuration input and two impulse
/// references, OnHit and OnMiss, and drops the HasHit output, leaving five outputs.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Physics"})]
public class RaycastOne : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ActionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Origin;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Direction;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> MaxDistance;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> HitTriggers;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> UsersOnly;

	// Sits between UsersOnly and Root, so Root and IgnoreHierarchy get local input indices 6 and 7
	// here, against 5 and 6 in Raycaster.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> DebugDuration;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.Slot>> Root;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.Slot>> IgnoreHierarchy;

	// OnHit and OnMiss are impulse references, found through GetImpulseInternal. They are not
	// counted in NodeInputCount.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation> OnHit;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation> OnMiss;

	// First local output here, at index 0, because this node has no HasHit output.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<global::FrooxEngine.ICollider> HitCollider;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<float> HitDistance;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> HitPoint;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> HitNormal;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<int> HitTriangleIndex;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastOne);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastOne TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same one-time rule as in Raycaster: it throws while a runtime node is bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastOne result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastOne();
		TypedNodeInstance = result;
		return result as N;
	}

	// Rejects any runtime node that is not a RaycastOne and keeps the existing binding.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastOne instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastOne));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs, matching cases 0 to 7 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 5;

	// Two impulses, OnHit then OnMiss, matching GetImpulseInternal.
	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	// Same ref-index scheme as Raycaster, over eight local inputs. For example, a local index of 5
	// returns DebugDuration.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Origin;
		case 1:
			return Direction;
		case 2:
			return MaxDistance;
		case 3:
			return HitTriggers;
		case 4:
			return UsersOnly;
		case 5:
			return DebugDuration;
		case 6:
			return Root;
		case 7:
			return IgnoreHierarchy;
		}
		// With no match, the index is reduced by 8 for any later level.
		index -= 8;
		return null;
	}

	// Local indices 0 to 4 cover collider, distance, point, normal and triangle index. Any other
	// local index is reduced by 5.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return HitCollider;
		case 1:
			return HitDistance;
		case 2:
			return HitPoint;
		case 3:
			return HitNormal;
		case 4:
			return HitTriangleIndex;
		}
		index -= 5;
		return null;
	}

	// Same scheme for impulses. A local index of 0 is OnHit and 1 is OnMiss, and any other index
	// is reduced by 2.
	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef impulseInternal = base.GetImpulseInternal(ref index);
		if (impulseInternal != null)
		{
			return impulseInternal;
		}
		switch (index)
		{
		case 0:
			return OnHit;
		case 1:
			return OnMiss;
		}
		index -= 2;
		return null;
	}

	// Creates all eight inputs, the two impulse references and the five outputs after the base
	// members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Origin = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Direction = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		MaxDistance = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		HitTriggers = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
		UsersOnly = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
		DebugDuration = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		Root = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.Slot>>();
		IgnoreHierarchy = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.Slot>>();
		OnHit = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation>();
		OnMiss = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation>();
		HitCollider = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<global::FrooxEngine.ICollider>();
		HitDistance = new global::FrooxEngine.ProtoFlux.NodeValueOutput<float>();
		HitPoint = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		HitNormal = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		HitTriangleIndex = new global::FrooxEngine.ProtoFlux.NodeValueOutput<int>();
	}

	// Flat numbering 0 to 17: base members 0 to 2, inputs 3 to 10, impulses 11 and 12, outputs 13
	// to 17. Any other index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Origin, 
			4 => Direction, 
			5 => MaxDistance, 
			6 => HitTriggers, 
			7 => UsersOnly, 
			8 => DebugDuration, 
			9 => Root, 
			10 => IgnoreHierarchy, 
			11 => OnHit, 
			12 => OnMiss, 
			13 => HitCollider, 
			14 => HitDistance, 
			15 => HitPoint, 
			16 => HitNormal, 
			17 => HitTriangleIndex, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static factory for an unbound RaycastOne component.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastOne __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.RaycastOne();
	}
}

/// <summary>
/// Derives from ActionBreakableFlowNode and adds only two inputs: a float3 Gravity and an object
/// input for a CharacterController. It overrides no output or impulse counts.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Physics"})]
public class SetCharacterGravity : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ActionBreakableFlowNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Gravity;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>> Character;

	// Must match the type tested in AssociateInstanceInternal and created in Instantiate.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterGravity);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterGravity TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a runtime node is already bound, so a rebind needs ClearInstance first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterGravity result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterGravity();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterGravity instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterGravity));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two local inputs, matching cases 0 and 1 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	// A local index of 0 is Gravity and 1 is Character. Any other index is reduced by 2.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Gravity;
		case 1:
			return Character;
		}
		index -= 2;
		return null;
	}

	// Only the two inputs are created here. Next comes from the base class.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Gravity = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Character = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>>();
	}

	// Next, a base member, takes index 3, so Gravity and Character are 4 and 5. Any other index
	// throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Gravity, 
			5 => Character, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static factory for an unbound SetCharacterGravity component.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterGravity __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterGravity();
	}
}

/// <summary>
/// Same layout as SetCharacterGravity, with a float3 Velocity input in place of Gravity. All
/// indices and counts line up one to one.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Physics"})]
public class SetCharacterVelocity : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ActionBreakableFlowNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>> Velocity;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>> Character;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterVelocity);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterVelocity TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same one-time instantiation rule as the other nodes here.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterVelocity result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterVelocity();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterVelocity instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterVelocity));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two local inputs: Velocity at 0 and Character at 1.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Velocity;
		case 1:
			return Character;
		}
		index -= 2;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Velocity = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.float3>>();
		Character = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.CharacterController>>();
	}

	// Next is at 3, Velocity at 4 and Character at 5. Anything else throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Velocity, 
			5 => Character, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static factory for an unbound SetCharacterVelocity component.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterVelocity __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.SetCharacterVelocity();
	}
}

/// <summary>
/// A void node with one object input, a RaycastHit. Its five outputs use the same names and the
/// same local order as RaycastOne's outputs.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[]{"ProtoFlux/Runtimes/Execution/Nodes/Physics"})]
public class UnpackRaycastHit : global::FrooxEngine.ProtoFlux.Runtimes.Execution.VoidNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext>
{
	// The only input, so it is local input index 0 and flat index 3.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.RaycastHit>> Hit;

	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<global::FrooxEngine.ICollider> HitCollider;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<float> HitDistance;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> HitPoint;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3> HitNormal;

	public global::FrooxEngine.ProtoFlux.NodeValueOutput<int> HitTriangleIndex;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.UnpackRaycastHit);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.UnpackRaycastHit TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Binds one new runtime node, and throws if one is already bound.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.UnpackRaycastHit result = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.UnpackRaycastHit();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.UnpackRaycastHit instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.UnpackRaycastHit));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input and five outputs. These must match the lookups below.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 5;

	// With one input, the method uses a plain comparison instead of a switch. Any local index
	// other than 0 is reduced by 1.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Hit;
		}
		index -= 1;
		return null;
	}

	// Local indices 0 to 4 map to collider, distance, point, normal and triangle index. Otherwise
	// the index is reduced by 5.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return HitCollider;
		case 1:
			return HitDistance;
		case 2:
			return HitPoint;
		case 3:
			return HitNormal;
		case 4:
			return HitTriangleIndex;
		}
		index -= 5;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Hit = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.RaycastHit>>();
		HitCollider = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<global::FrooxEngine.ICollider>();
		HitDistance = new global::FrooxEngine.ProtoFlux.NodeValueOutput<float>();
		HitPoint = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		HitNormal = new global::FrooxEngine.ProtoFlux.NodeValueOutput<global::Elements.Core.float3>();
		HitTriangleIndex = new global::FrooxEngine.ProtoFlux.NodeValueOutput<int>();
	}

	// Flat numbering 0 to 8: base members 0 to 2, Hit at 3, outputs 4 to 8. Any other index
	// throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Hit, 
			4 => HitCollider, 
			5 => HitDistance, 
			6 => HitPoint, 
			7 => HitNormal, 
			8 => HitTriangleIndex, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	// Static factory for an unbound UnpackRaycastHit component.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.UnpackRaycastHit __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Physics.UnpackRaycastHit();
	}
}
