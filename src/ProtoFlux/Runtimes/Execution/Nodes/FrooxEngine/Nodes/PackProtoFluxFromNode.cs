/*
 * Engine component for the runtime PackProtoFluxFromNode node, a breakable flow action with two
 * object inputs: StartNode, a node output, and Target, a slot output. Instantiate or
 * AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance empties it.
 * InitializeSyncMembers creates the two references, so until it runs, GetInputInternal and
 * GetSyncMember hand back null for them.
 */
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Nodes")]
public class PackProtoFluxFromNode : ActionBreakableFlowNode<FrooxEngineContext>
{
	public SyncRef<INodeObjectOutput<ProtoFluxNode>> StartNode;
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Target;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxFromNode);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxFromNode TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxFromNode()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxFromNode typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxFromNode));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds two to the base count so StartNode and Target follow the inherited inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// The base resolves its own inputs first. When it returns null, index is read relative to this
	/// class's inputs, so 0 is StartNode and 1 is Target. Any higher index is lowered by two and
	/// null is returned; for example, a relative 3 leaves index at 1 for a later lookup.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef obj = base.GetInputInternal(ref index);
		if (obj != null)
		{
			return obj;
		}
		switch (index)
		{
		case 0:
			return StartNode;
		case 1:
			return Target;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		StartNode = new SyncRef<INodeObjectOutput<ProtoFluxNode>>();
		Target = new SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
	}

	/// <summary>
	/// The order is persistent, updateOrder, EnabledField and Next, then StartNode at 4 and Target
	/// at 5; other indices throw.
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
		case 5:
			return Target;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PackProtoFluxFromNode __New()
	{
		return new PackProtoFluxFromNode();
	}
}
