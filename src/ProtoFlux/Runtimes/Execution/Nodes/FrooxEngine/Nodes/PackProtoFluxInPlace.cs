/*
 * Engine component for the runtime PackProtoFluxInPlace node, a breakable flow action whose only
 * own input is StartNode, a reference to a node output. Instantiate or AssociateInstanceInternal
 * sets TypedNodeInstance, and ClearInstance clears it. InitializeSyncMembers creates StartNode
 * after the base members.
 */
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Nodes")]
public class PackProtoFluxInPlace : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<ProtoFluxNode>> StartNode;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxInPlace);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxInPlace TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Throws if a runtime node is already held, so the component drives one runtime node at a time
	/// until ClearInstance.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxInPlace()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxInPlace typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxInPlace));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// One input more than the base: StartNode.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// After the base returns null, a relative index of 0 selects StartNode. Any other index is
	/// lowered by one so the caller can go on searching; for example, 2 becomes 1.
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
			return StartNode;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		StartNode = new SyncRef<INodeObjectOutput<ProtoFluxNode>>();
	}

	/// <summary>
	/// StartNode sits at index 4, after the three base members and Next; other indices throw.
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
			return StartNode;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PackProtoFluxInPlace __New()
	{
		return new PackProtoFluxInPlace();
	}
}
