/*
 * Wraps a runtime node of the same name from the ProtoFlux.Runtimes.Execution namespace that has
 * one Slot input and three outputs: a float3 position, a floatQ rotation and a float3 scale.
 * Unlike the single-result conversion nodes it derives from VoidNode and owns its outputs as
 * NodeValueOutput fields rather than returning one value. Inputs and outputs are each looked up by
 * index through the base class first, then locally, so their counts and switch cases must agree.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform" })]
public class LocalTransform : VoidNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	// Output objects held by this node for other nodes to connect to, not references to outputs
	// elsewhere.
	public NodeValueOutput<float3> LocalPosition;

	public NodeValueOutput<floatQ> LocalRotation;

	public NodeValueOutput<float3> LocalScale;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalTransform);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalTransform TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalTransform localTransform = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalTransform();
		TypedNodeInstance = localTransform;
		return localTransform as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalTransform typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalTransform));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One local input, Instance, matching the single case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Three local outputs, matching cases 0 to 2 in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Instance;
		}
		// Anything past the one local input is reduced by one so a caller further down can go on
		// counting.
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Outputs resolve like inputs: the base consumes its indexes through the ref before the
		// local cases are tried.
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return LocalPosition;
		case 1:
			return LocalRotation;
		case 2:
			return LocalScale;
		default:
			// With a base that has no outputs, index 4 returns null and leaves index at 1.
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		// The three outputs are made here, after the base members, so they are null before this
		// runs.
		LocalPosition = new NodeValueOutput<float3>();
		LocalRotation = new NodeValueOutput<floatQ>();
		LocalScale = new NodeValueOutput<float3>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Seven entries: base members at 0 to 2, the Instance reference at 3, then the three
		// outputs in declaration order at 4 to 6; any other index throws.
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
		case 4:
			return LocalPosition;
		case 5:
			return LocalRotation;
		case 6:
			return LocalScale;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static LocalTransform __New()
	{
		return new LocalTransform();
	}
}
