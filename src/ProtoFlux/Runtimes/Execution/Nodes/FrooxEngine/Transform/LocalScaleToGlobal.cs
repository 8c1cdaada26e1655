/*
 * Wraps a runtime node of the same name from the ProtoFlux.Runtimes.Execution namespace that reads
 * a Slot and a float3 scale from connected nodes and returns a float3. Input lookup runs through
 * the base class first, then over the two local references. The runtime instance is held in
 * TypedNodeInstance, which Instantiate fills, AssociateInstanceInternal replaces, and
 * ClearInstance empties.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class LocalScaleToGlobal : ValueFunctionNode<FrooxEngineContext, float3>
{
	// Refers to another node's object output that supplies the Slot being read.
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeValueOutput<float3>> LocalScale;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalScaleToGlobal);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalScaleToGlobal TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance between them throws InvalidOperationException and
		// leaves the existing instance in place.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalScaleToGlobal localScaleToGlobal = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalScaleToGlobal();
		TypedNodeInstance = localScaleToGlobal;
		return localScaleToGlobal as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalScaleToGlobal typedNodeInstance)
		{
			// Unlike Instantiate, binding replaces any instance already held without checking.
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalScaleToGlobal));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two local inputs on top of whatever the base class declares; GetInputInternal handles
	// exactly these two cases.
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
			return Instance;
		case 1:
			return LocalScale;
		// An index of 2 or more is not local: it drops by two and null is returned.
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		LocalScale = new SyncRef<INodeValueOutput<float3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Instance;
		// Returns the same reference that GetInputInternal returns for local index 0.
		case 4:
			return LocalScale;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static LocalScaleToGlobal __New()
	{
		return new LocalScaleToGlobal();
	}
}
