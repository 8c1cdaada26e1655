/*
 * Wraps a runtime node of the same name from the ProtoFlux.Runtimes.Execution namespace and adds
 * one float3 input, Backward, to what TransformSetter already supplies. The base class contributes
 * Next and Instance, which appear in the synced member table ahead of Backward. Inputs are
 * resolved through the base first, so Backward comes after every base input.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Direction" })]
public class SetBackward : TransformSetter
{
	// Refers to another node's value output that supplies the float3 direction; it is null until
	// InitializeSyncMembers runs.
	public SyncRef<INodeValueOutput<float3>> Backward;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetBackward);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetBackward TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node per wrapper; ClearInstance must run before another can be
			// created.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetBackward setBackward = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetBackward();
		TypedNodeInstance = setBackward;
		return setBackward as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetBackward typedNodeInstance)
		{
			// Binding an existing node replaces any held instance without checking.
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.SetBackward));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input beyond those of TransformSetter, matching the single local case in
	// GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Backward;
		}
		// An index beyond Backward drops by one and null is returned, so a caller further down
		// sees the rest.
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The base class sets up its own members first, then this reference is created empty.
		Backward = new SyncRef<INodeValueOutput<float3>>();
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
			// Next and Instance are declared on the base class; they sit between the common
			// members at 0 to 2 and the local Backward at 5, and any other index throws.
			return Next;
		case 4:
			return Instance;
		case 5:
			return Backward;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static SetBackward __New()
	{
		// Returns a bare wrapper with no runtime node attached.
		return new SetBackward();
	}
}
