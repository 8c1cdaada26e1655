/*
 * Wraps a runtime node of the same name from the ProtoFlux.Runtimes.Execution namespace that takes
 * a Slot and a float3 point and yields a float3. The wrapper only holds references to the nodes
 * that feed those inputs and the runtime instance it is paired with. A wrapper starts with no
 * instance, gets one through Instantiate or AssociateInstanceInternal, and loses it through
 * ClearInstance.
 */
using System;
using Elements.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Transform/Conversion" })]
public class LocalPointToGlobal : ValueFunctionNode<FrooxEngineContext, float3>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	// Refers to the value output of another node that supplies the float3 point.
	public SyncRef<INodeValueOutput<float3>> LocalPoint;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalPointToGlobal);

	// Null until Instantiate or AssociateInstanceInternal sets it; NodeInstance reads through this
	// property.
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalPointToGlobal TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalPointToGlobal localPointToGlobal = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalPointToGlobal();
		TypedNodeInstance = localPointToGlobal;
		return localPointToGlobal as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalPointToGlobal typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Transform.LocalPointToGlobal));
	}

	public override void ClearInstance()
	{
		// Only the reference is cleared; the synced input references keep whatever they point to.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Local inputs count from zero after the base has taken its share: 0 is Instance, 1 is
		// LocalPoint.
		switch (index)
		{
		case 0:
			return Instance;
		case 1:
			return LocalPoint;
		default:
			// When the index is beyond both local inputs, it is reduced by two and null is
			// returned so that the caller can go on searching with what is left.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		LocalPoint = new SyncRef<INodeValueOutput<float3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Fixed member table of five entries: three from the base class, then Instance and
		// LocalPoint; indexes past 4 throw ArgumentOutOfRangeException.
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
			return LocalPoint;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static LocalPointToGlobal __New()
	{
		return new LocalPointToGlobal();
	}
}
