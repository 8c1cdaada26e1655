/*
 * Wraps the runtime GetComponentEnabled node so it can live as a synced component. The wrapper
 * holds at most one runtime instance: Instantiate creates it, AssociateInstanceInternal attaches
 * an existing one, and ClearInstance drops it. Its single input is a synced reference to another
 * node's component output, reached through GetInputInternal's index walk or GetSyncMember's flat
 * numbering. The generic arguments make it a value function that yields a bool.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components;

[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Components"])]
public class GetComponentEnabled : ValueFunctionNode<FrooxEngineContext, bool>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IComponent>> Component;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.GetComponentEnabled);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.GetComponentEnabled? TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws rather than replacing the live
		// instance.
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.GetComponentEnabled getComponentEnabled = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.GetComponentEnabled();
		TypedNodeInstance = getComponentEnabled;
		// The as cast yields null instead of throwing when N is not a type this node converts to.
		return getComponentEnabled as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Unlike Instantiate, this overwrites any existing instance without a check; a node of
		// another type is rejected with ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.GetComponentEnabled typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.GetComponentEnabled));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef is not null)
		{
			return syncRef;
		}
		// When the base returns null, index 0 names this class's first input. Any larger index is
		// lowered by one, so index 2 leaves here as 1 and null is returned.
		if (index == 0)
		{
			return Component;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Component = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IComponent>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Component, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static GetComponentEnabled __New()
	{
		return new GetComponentEnabled();
	}
}
