/*
 * Wraps a runtime node of the same name from the ProtoFlux.Runtimes.Execution namespace, which
 * does the evaluation, and exposes its inputs as synced references. The node takes a Slot from one
 * connected node and a float3 from another, and gives back a single float3. Instantiate creates
 * the runtime node once, AssociateInstanceInternal binds one made elsewhere, and ClearInstance
 * drops it so Instantiate can run again.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class GlobalVectorToLocal : ValueFunctionNode<FrooxEngineContext, float3>
{
	// Refers to another node's object output that supplies the Slot; it is null until
	// InitializeSyncMembers assigns it.
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeValueOutput<float3>> GlobalVector;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GlobalVectorToLocal);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GlobalVectorToLocal TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already held, so one wrapper keeps at most one instance
		// until ClearInstance resets it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GlobalVectorToLocal globalVectorToLocal = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GlobalVectorToLocal();
		TypedNodeInstance = globalVectorToLocal;
		// The instance is stored before the cast, so if N is a type it does not convert to, the
		// caller gets null while TypedNodeInstance stays set.
		return globalVectorToLocal as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GlobalVectorToLocal typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.GlobalVectorToLocal));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own inputs first and, through the ref, lowers index past
		// them; only the remainder picks a local input.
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
			return GlobalVector;
		default:
			// Subtracting both local inputs lets a caller further down keep counting: with a base
			// that has no inputs, index 5 returns null and leaves index at 3.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		GlobalVector = new SyncRef<INodeValueOutput<float3>>();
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
		case 4:
			return GlobalVector;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static GlobalVectorToLocal __New()
	{
		return new GlobalVectorToLocal();
	}
}
