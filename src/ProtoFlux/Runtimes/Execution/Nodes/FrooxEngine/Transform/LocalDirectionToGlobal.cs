/*
 * Wraps a runtime node of the same name from the ProtoFlux.Runtimes.Execution namespace and
 * exposes its two inputs, a Slot and a float3 direction, as synced references to other nodes'
 * outputs, with a float3 result. The runtime node is made by Instantiate, bound from outside by
 * AssociateInstanceInternal, and released by ClearInstance. Input lookup, input count and synced
 * member order all have to agree, since each is read by index.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class LocalDirectionToGlobal : ValueFunctionNode<FrooxEngineContext, float3>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeValueOutput<float3>> LocalDirection;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalDirectionToGlobal);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalDirectionToGlobal TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalDirectionToGlobal localDirectionToGlobal = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalDirectionToGlobal();
		TypedNodeInstance = localDirectionToGlobal;
		return localDirectionToGlobal as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only the matching runtime type; any other node, including null, ends in an
		// ArgumentException and leaves the current instance unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalDirectionToGlobal typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalDirectionToGlobal));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must equal the base count plus the two cases GetInputInternal handles, or indexed lookups
	// will miss or overrun the local inputs.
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
			return LocalDirection;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are set up first, then the two references, which hold nothing until
		// connected to other nodes.
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		LocalDirection = new SyncRef<INodeValueOutput<float3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 2 belong to members declared on the base class and 3 and 4 to the local
		// references; any other index throws, so reordering cases changes which member each index
		// reaches.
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
			return LocalDirection;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a bare wrapper; no runtime node exists until Instantiate or
	// AssociateInstanceInternal is called.
	public static LocalDirectionToGlobal __New()
	{
		return new LocalDirectionToGlobal();
	}
}
