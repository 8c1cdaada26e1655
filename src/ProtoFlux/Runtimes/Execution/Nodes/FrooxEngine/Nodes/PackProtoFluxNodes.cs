/*
 * Engine component for the runtime PackProtoFluxNodes node, a breakable flow action with two slot
 * inputs, Root and Target. Instantiate creates the runtime node once, or AssociateInstanceInternal
 * binds one, and NodeInstance exposes it. ClearInstance releases it so Instantiate can run again.
 */
using ProtoFlux.Core;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Nodes")]
public class PackProtoFluxNodes : ActionBreakableFlowNode<FrooxEngineContext>
{
	/// <summary>
	/// Both references stay null until InitializeSyncMembers creates them.
	/// </summary>
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Root;
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>> Target;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxNodes);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxNodes TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxNodes()) as N;
	}

	/// <summary>
	/// Accepts only the runtime PackProtoFluxNodes type and throws ArgumentException otherwise.
	/// Unlike Instantiate, it does not refuse when a node is already held.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxNodes typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Nodes.PackProtoFluxNodes));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	/// <summary>
	/// Base inputs come first, and once the base returns null, 0 maps to Root and 1 to Target. For
	/// 2 or more the index drops by two, so 5 leaves 3, and null signals that neither input
	/// matched.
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
			return Root;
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
		Root = new SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
		Target = new SyncRef<INodeObjectOutput<global::FrooxEngine.Slot>>();
	}

	/// <summary>
	/// Root is index 4 and Target is index 5, behind persistent, updateOrder, EnabledField and
	/// Next; anything else throws.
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
		case 5:
			return Target;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static PackProtoFluxNodes __New()
	{
		return new PackProtoFluxNodes();
	}
}
