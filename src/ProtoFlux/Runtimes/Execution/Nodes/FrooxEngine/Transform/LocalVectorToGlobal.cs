/*
 * Wraps a runtime node of the same name from the ProtoFlux.Runtimes.Execution namespace that takes
 * a Slot and a float3 vector from connected nodes and gives a float3. Its structure matches the
 * other two-input conversion nodes: Instance first, the vector second, in both the input lookup
 * and the synced member table.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class LocalVectorToGlobal : ValueFunctionNode<FrooxEngineContext, float3>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	// Refers to another node's value output that supplies the float3 vector.
	public SyncRef<INodeValueOutput<float3>> LocalVector;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalVectorToGlobal);

	// Holds the paired runtime node; at most one at a time, as Instantiate enforces.
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalVectorToGlobal TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalVectorToGlobal localVectorToGlobal = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalVectorToGlobal();
		TypedNodeInstance = localVectorToGlobal;
		// The result is cast to the caller's requested type after being stored.
		return localVectorToGlobal as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalVectorToGlobal typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Thrown for any node that is not the matching runtime type, so a mismatched instance is
		// never stored.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalVectorToGlobal));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class takes its indexes first and lowers index through the ref, leaving the
		// local numbering at zero.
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
			return LocalVector;
		default:
			// Both local inputs are skipped here, so index comes back two lower together with
			// null.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		// References are created empty and only point somewhere once connected to another node's
		// output.
		LocalVector = new SyncRef<INodeValueOutput<float3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Five members in fixed order; 3 and 4 are the local references and any index past 4
		// throws.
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
			return LocalVector;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static LocalVectorToGlobal __New()
	{
		return new LocalVectorToGlobal();
	}
}
