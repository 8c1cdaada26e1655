/*
 * Extends the NearestUserNode component, parameterised with the runtime node's Data type, with two
 * bool input references, GetLeft and GetRight, and one Chirality output. The inherited Reference,
 * IgnoreUser, IgnoreAFK, Slot, User and Distance members come first in GetSyncMember, followed by
 * the two inputs and then the output. As with the other node components, it holds at most one
 * typed runtime instance, and its input and output lookups run after those of NearestUserNode.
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
public class NearestUserFoot : NearestUserNode<global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserFoot.Data>
{
	// GetLeft and GetRight reference nodes supplying bools and are appended after whatever inputs
	// NearestUserNode exposes.
	public SyncRef<INodeValueOutput<bool>> GetLeft;

	public SyncRef<INodeValueOutput<bool>> GetRight;

	// The output's value type is also named Chirality, so inside this class the field name and the
	// type name coincide.
	public NodeValueOutput<Chirality> Chirality;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserFoot);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserFoot TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws until ClearInstance has reset the instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The node is stored before the cast, so a mismatched N returns null with
		// TypedNodeInstance already set.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserFoot nearestUserFoot = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserFoot());
		return nearestUserFoot as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts an existing runtime node of this type or a subclass, overwriting any current
		// instance; other types throw ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserFoot nearestUserFoot)
		{
			TypedNodeInstance = nearestUserFoot;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Avatar.NearestUserFoot));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs and one output are added on top of the NearestUserNode counts.
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		// With k inherited inputs, overall index k arrives as 0 and returns GetLeft. Overall index
		// k+2 arrives as 2, and the default branch lowers it to 0 for a subclass.
		switch (index)
		{
		case 0:
			return GetLeft;
		case 1:
			return GetRight;
		default:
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
		// Only relative output 0 belongs here, and higher indices drop by 1, so 1 becomes 0.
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
		// Indices 3–8 are NearestUserNode's members, this class's members take 9–11, and any other
		// index throws ArgumentOutOfRangeException.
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

	public static NearestUserFoot __New()
	{
		return new NearestUserFoot();
	}
}
