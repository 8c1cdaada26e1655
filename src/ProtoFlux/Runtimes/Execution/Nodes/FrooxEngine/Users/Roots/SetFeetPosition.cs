/*
 * Backs a UserRootSetter node whose runtime counterpart takes a float3 Position in addition to the
 * members the setter base provides. Next and UserRoot are not declared here, yet GetSyncMember
 * lists them at indices 3 and 4, so they come from UserRootSetter; Position follows at 5.
 * Instantiate, AssociateInstanceInternal and ClearInstance manage the one stored runtime node, and
 * input lookup tries the base before Position.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using SetFeetPositionNode = ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetFeetPosition;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class SetFeetPosition : UserRootSetter
{
	// Reference to the output that provides the float3 position; it is null until
	// InitializeSyncMembers creates it.
	public SyncRef<INodeValueOutput<float3>> Position;

	public override Type NodeType => typeof(SetFeetPositionNode);

	public SetFeetPositionNode TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		SetFeetPositionNode fRInstance = new SetFeetPositionNode();
		TypedNodeInstance = fRInstance;
		return fRInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		SetFeetPositionNode setFeetPosition = node as SetFeetPositionNode;
		if (setFeetPosition != null)
		{
			TypedNodeInstance = setFeetPosition;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(SetFeetPositionNode));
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
			return Position;
		default:
			// Example: if the base leaves index at 1, it becomes 0 and null is returned, so a
			// class deriving from this one would see its own first input.
			index -= 1;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Position = new SyncRef<INodeValueOutput<float3>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Next, 
		4 => UserRoot, 
		5 => Position, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public new static SetFeetPosition __New()
	{
		return new SetFeetPosition();
	}
}
