/*
 * Engine component for the runtime UnpackProtoFlux node, a breakable flow action with one slot
 * input, Root. It keeps the paired runtime node in TypedNodeInstance, fills it through Instantiate
 * or AssociateInstanceInternal, and empties it through ClearInstance.
 */
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Nodes")]
public class UnpackProtoFlux : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Root;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.UnpackProtoFlux);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.UnpackProtoFlux TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Only one runtime node per component, and a held node makes this throw. The node is stored
	/// before the cast to N, so a failed cast returns null with the node still kept.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.UnpackProtoFlux()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.UnpackProtoFlux typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.UnpackProtoFlux));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Root is the single input added to those of the base.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// A relative index of 0, left after the base's inputs, is Root. Otherwise the index is lowered
	/// by one and null is returned.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef obj = base.GetInputInternal(ref index);
		if (obj != null)
		{
			return obj;
		}
		if (index == 0)
		{
			return Root;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Root = new SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
	}

	/// <summary>
	/// Root follows Next at index 4, and out-of-range indices throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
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
			return Next;
		case 4:
			return Root;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static UnpackProtoFlux __New()
	{
		return new UnpackProtoFlux();
	}
}
