/*
 * Adds two bool input references, GetLeft and GetRight, and one Chirality output to the
 * NearestUserNode component, typed with the runtime NearestUserHand node's Data. Lookups for
 * inputs and outputs defer to NearestUserNode first and then map the leftover zero-based index
 * onto this class's members. At most one typed runtime instance is held: Instantiate creates it,
 * AssociateInstanceInternal adopts one, and ClearInstance drops it. GetSyncMember orders the base
 * members, the inherited nearest-user members, then the inputs and the output.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Avatars" })]
public class NearestUserHand : NearestUserNode<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHand.Data>
{
	// Appended after NearestUserNode's own inputs; both reference nodes supplying bool values.
	public SyncRef<INodeValueOutput<bool>> GetLeft;

	public SyncRef<INodeValueOutput<bool>> GetRight;

	// Owned output created in InitializeSyncMembers and served at relative output index 0.
	public NodeValueOutput<Chirality> Chirality;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHand);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHand TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A non-null instance means Instantiate already ran, and only ClearInstance allows another
		// call.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHand nearestUserHand = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHand());
		// If N does not match, the as-cast gives null, yet TypedNodeInstance keeps the new node.
		return nearestUserHand as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The type test admits this runtime type or a subclass and replaces any existing instance.
		// Other types throw ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHand nearestUserHand)
		{
			TypedNodeInstance = nearestUserHand;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserHand));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts grow by two inputs and one output over NearestUserNode's.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return GetLeft;
		case 1:
			return GetRight;
		default:
			// After GetRight the index drops by 2. For example, relative 5 becomes 3 for a
			// subclass.
			index -= 2;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput nodeOutput = base.GetOutputInternal(ref index);
		if (nodeOutput != null)
		{
			return nodeOutput;
		}
		// For example, with k inherited outputs, overall index k returns Chirality and k+1 leaves
		// index 0 for a subclass.
		if (index == 0)
		{
			return Chirality;
		}
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		GetLeft = new SyncRef<INodeValueOutput<bool>>();
		GetRight = new SyncRef<INodeValueOutput<bool>>();
		Chirality = new NodeValueOutput<Chirality>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Reference, IgnoreUser, IgnoreAFK, Slot, User and Distance come from NearestUserNode at
		// 3–8, GetLeft, GetRight and Chirality follow at 9–11, and any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Reference, 
			4 => IgnoreUser, 
			5 => IgnoreAFK, 
			6 => Slot, 
			7 => User, 
			8 => Distance, 
			9 => GetLeft, 
			10 => GetRight, 
			11 => Chirality, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static NearestUserHand __New()
	{
		return new NearestUserHand();
	}
}
