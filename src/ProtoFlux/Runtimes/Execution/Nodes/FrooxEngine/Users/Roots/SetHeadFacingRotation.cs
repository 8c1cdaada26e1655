/*
 * Links a UserRootSetter component to a runtime node that takes a floatQ Rotation as its one added
 * input. UserRootSetter contributes the Next and UserRoot members seen at sync indices 3 and 4,
 * and Rotation is index 5. A single runtime node is held in TypedNodeInstance: Instantiate and
 * AssociateInstanceInternal set it, ClearInstance nulls it, and NodeInstance returns whatever is
 * held, including null.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using SetHeadFacingRotationNode = ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.SetHeadFacingRotation;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class SetHeadFacingRotation : UserRootSetter
{
	public SyncRef<INodeValueOutput<floatQ>> Rotation;

	public override Type NodeType => typeof(SetHeadFacingRotationNode);

	public SetHeadFacingRotationNode TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		SetHeadFacingRotationNode fRInstance = new SetHeadFacingRotationNode();
		TypedNodeInstance = fRInstance;
		return fRInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		SetHeadFacingRotationNode setHeadFacingRotation = node as SetHeadFacingRotationNode;
		if (setHeadFacingRotation != null)
		{
			TypedNodeInstance = setHeadFacingRotation;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(SetHeadFacingRotationNode));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base count plus one, for the Rotation case handled in GetInputInternal.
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
			return Rotation;
		default:
			// Example: if the base call leaves index at 3, this returns null with index at 2,
			// having counted Rotation as one input passed.
			index -= 1;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Rotation = new SyncRef<INodeValueOutput<floatQ>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => Next, 
		4 => UserRoot, 
		5 => Rotation, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public new static SetHeadFacingRotation __New()
	{
		return new SetHeadFacingRotation();
	}
}
