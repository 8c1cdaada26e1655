/*
 * Backs a UserRootSetter node whose runtime type takes a float3 Direction, on top of the Next and
 * UserRoot members that GetSyncMember draws from the base class. The component stores one runtime
 * node at a time through Instantiate or AssociateInstanceInternal and releases it with
 * ClearInstance. Direction is the one input added here: it follows the base inputs in
 * GetInputInternal and sits at sync index 5.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using SetHeadFacingDirectionNode = ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadFacingDirection;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class SetHeadFacingDirection : UserRootSetter
{
	// Reference to the output supplying the float3 direction; it is created in
	// InitializeSyncMembers after the base members.
	public SyncRef<INodeValueOutput<float3>> Direction;

	public override Type NodeType => typeof(SetHeadFacingDirectionNode);

	public SetHeadFacingDirectionNode TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		SetHeadFacingDirectionNode fRInstance = new SetHeadFacingDirectionNode();
		TypedNodeInstance = fRInstance;
		return fRInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		SetHeadFacingDirectionNode setHeadFacingDirection = node as SetHeadFacingDirectionNode;
		if (setHeadFacingDirection != null)
		{
			TypedNodeInstance = setHeadFacingDirection;
			return;
		}
		// Any node that is not the matching runtime type, or a null node, is rejected here, and
		// TypedNodeInstance is left unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(SetHeadFacingDirectionNode));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Direction;
		default:
			index -= 1;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Direction = new SyncRef<INodeValueOutput<float3>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Next, 
		4 => UserRoot, 
		5 => Direction, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public new static SetHeadFacingDirection __New()
	{
		return new SetHeadFacingDirection();
	}
}
