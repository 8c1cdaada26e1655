/*
 * Wraps a runtime footstep-event node as a synchronized component. The component holds a global
 * reference to a relay source, one impulse slot and seven typed outputs, and exposes them to the
 * graph through index-based lookups. Instantiate or AssociateInstanceInternal binds the single
 * runtime node, and ClearInstance drops it. The count properties and the Get...Internal methods
 * must agree, so that an index first walks past the base members and then lands on this class's
 * members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Locomotion" })]
public class FootstepEvents : VoidNode<FrooxEngineContext>
{
	// Global reference to a proxy that supplies the footstep relay. It is the only global ref this
	// class adds, and it is returned at local index 0.
	public SyncRef<IGlobalValueProxy<IFootstepEventRelay>> Source;

	public SyncRef<ISyncNodeOperation> Footstep;

	public NodeValueOutput<Chirality> Side;

	public NodeValueOutput<float3> Position;

	public NodeValueOutput<floatQ> Rotation;

	public NodeValueOutput<float3> ImpactVelocity;

	public NodeValueOutput<bool> HasLanded;

	public NodeObjectOutput<ICollider> HitCollider;

	public NodeValueOutput<int> HitTriangleIndex;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.FootstepEvents);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.FootstepEvents TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once per component; a second call throws rather than
	// replacing the bound instance. The result is cast with as, so asking for an N that the
	// runtime node does not implement yields null, while the instance is still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.FootstepEvents footstepEvents = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.FootstepEvents();
		TypedNodeInstance = footstepEvents;
		return footstepEvents as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.FootstepEvents typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Locomotion.FootstepEvents));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven matches the seven cases in GetOutputInternal; changing one without the other misaligns
	// output indexes.
	public override int NodeOutputCount => base.NodeOutputCount + 7;

	public override int NodeImpulseCount => base.NodeImpulseCount + 1;

	public override int NodeGlobalRefCount => base.NodeGlobalRefCount + 1;

	// The base consumes its own outputs first and shrinks index by their count; the remainder maps
	// here. Example with no base outputs: index 3 returns ImpactVelocity, while index 9 returns
	// null and leaves index at 2 for a subclass to continue from.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is INodeOutput result)
		{
			return result;
		}
		switch (index)
		{
		case 0:
			return Side;
		case 1:
			return Position;
		case 2:
			return Rotation;
		case 3:
			return ImpactVelocity;
		case 4:
			return HasLanded;
		case 5:
			return HitCollider;
		case 6:
			return HitTriangleIndex;
		default:
			index -= 7;
			return null;
		}
	}

	protected override ISyncRef GetImpulseInternal(ref int index)
	{
		if (base.GetImpulseInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		if (index == 0)
		{
			return Footstep;
		}
		index -= 1;
		return null;
	}

	protected override ISyncRef GetGlobalRefInternal(ref int index)
	{
		if (base.GetGlobalRefInternal(ref index) is ISyncRef result)
		{
			return result;
		}
		if (index == 0)
		{
			return Source;
		}
		index -= 1;
		return null;
	}

	public FootstepEvents()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Source = new SyncRef<IGlobalValueProxy<IFootstepEventRelay>>();
		Footstep = new SyncRef<ISyncNodeOperation>();
		Side = new NodeValueOutput<Chirality>();
		Position = new NodeValueOutput<float3>();
		Rotation = new NodeValueOutput<floatQ>();
		ImpactVelocity = new NodeValueOutput<float3>();
		HasLanded = new NodeValueOutput<bool>();
		HitCollider = new NodeObjectOutput<ICollider>();
		HitTriangleIndex = new NodeValueOutput<int>();
	}

	// Fixed numbering of every sync member, with the inherited members at 0 to 2; indexes above 11
	// throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Source, 
			4 => Footstep, 
			5 => Side, 
			6 => Position, 
			7 => Rotation, 
			8 => ImpactVelocity, 
			9 => HasLanded, 
			10 => HitCollider, 
			11 => HitTriangleIndex, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FootstepEvents __New()
	{
		return new FootstepEvents();
	}
}
