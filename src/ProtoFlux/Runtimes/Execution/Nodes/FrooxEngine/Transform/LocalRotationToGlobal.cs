/*
 * Wraps a runtime node of the same name from the ProtoFlux.Runtimes.Execution namespace that takes
 * a Slot and a floatQ rotation and yields a floatQ, unlike the float3 nodes of the same category.
 * Inputs are synced references to other nodes' outputs. The runtime instance is created or bound
 * once and must be cleared before another is made.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class LocalRotationToGlobal : ValueFunctionNode<FrooxEngineContext, floatQ>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	// Refers to another node's floatQ value output; its element type must match the floatQ result
	// type declared on the class.
	public SyncRef<INodeValueOutput<floatQ>> LocalRotation;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalRotationToGlobal);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalRotationToGlobal TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Created with its parameterless constructor; the runtime node gets no link to this
		// wrapper or its inputs here.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalRotationToGlobal localRotationToGlobal = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalRotationToGlobal();
		TypedNodeInstance = localRotationToGlobal;
		return localRotationToGlobal as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalRotationToGlobal typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalRotationToGlobal));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result means the base class owned this index, so it is returned untouched.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Instance;
		case 1:
			return LocalRotation;
		default:
			// With a base that has one input, index 4 reaches here as 3, becomes 1 and returns
			// null.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		// Both references are created empty; they only gain a target once connected.
		LocalRotation = new SyncRef<INodeValueOutput<floatQ>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Indexes 0 to 2 are base members, 3 is Instance and 4 is LocalRotation; the order must
		// follow these declarations and nothing past 4 is valid.
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Instance;
		case 4:
			return LocalRotation;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static LocalRotationToGlobal __New()
	{
		return new LocalRotationToGlobal();
	}
}
