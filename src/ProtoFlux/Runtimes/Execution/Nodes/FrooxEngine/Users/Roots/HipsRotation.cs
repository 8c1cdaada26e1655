/*
 * Wraps a runtime node that computes a floatQ rotation from a connected UserRoot object output,
 * and links it to the synced fields this component stores. Instantiate builds the runtime node
 * once and stores it, AssociateInstanceInternal adopts one built elsewhere, and ClearInstance
 * drops the stored node so either can run again. Inputs are resolved base-first and then the
 * single UserRoot reference, and synced members come back in a fixed index order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using HipsRotationNode = ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots.HipsRotation;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Users.Roots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Users/User Root" })]
public class HipsRotation : ValueFunctionNode<FrooxEngineContext, floatQ>
{
	// Reference to the output that supplies the UserRoot; it stays null until
	// InitializeSyncMembers creates it.
	public SyncRef<INodeObjectOutput<UserRoot>> UserRoot;

	public override Type NodeType => typeof(HipsRotationNode);

	public HipsRotationNode TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		HipsRotationNode fRInstance = new HipsRotationNode();
		TypedNodeInstance = fRInstance;
		// The as cast returns null when N does not match the created node, but TypedNodeInstance
		// is set either way.
		return fRInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		HipsRotationNode hipsRotation = node as HipsRotationNode;
		if (hipsRotation != null)
		{
			TypedNodeInstance = hipsRotation;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(HipsRotationNode));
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
			return UserRoot;
		default:
			index -= 1;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		UserRoot = new SyncRef<INodeObjectOutput<global::FrooxEngine.UserRoot>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => UserRoot, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public new static HipsRotation __New()
	{
		return new HipsRotation();
	}
}
