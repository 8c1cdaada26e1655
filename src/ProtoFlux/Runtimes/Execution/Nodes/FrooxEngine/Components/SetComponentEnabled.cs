/*
 * Wraps the runtime SetComponentEnabled node as a synced flow node whose inputs are a component
 * reference and a bool state. The wrapper keeps at most one runtime instance: Instantiate creates
 * it, AssociateInstanceInternal attaches one, and ClearInstance releases it so a new one can be
 * made. Inputs are found two ways. GetInputInternal counts past the base class's inputs, while
 * GetSyncMember numbers every synced member in one flat list, with Next from the flow base at slot
 * 3.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components;

[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Components"])]
public class SetComponentEnabled : ActionBreakableFlowNode<FrooxEngineContext>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IComponent>> Component;

	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> State;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.SetComponentEnabled);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.SetComponentEnabled? TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.SetComponentEnabled setComponentEnabled = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.SetComponentEnabled();
		TypedNodeInstance = setComponentEnabled;
		return setComponentEnabled as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.SetComponentEnabled typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Components.SetComponentEnabled));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The 2 must match the number of cases in GetInputInternal, or the index walk would stop short
	/// of State or run past it.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef is not null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return Component;
		case 1:
			return State;
		default:
			// When no case matches, this class's two inputs are subtracted, so index 5 leaves as 3
			// and null is returned.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Component = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IComponent>>();
		State = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Slots 4 and 5 follow the four base members, in the same Component-then-State order that
		// GetInputInternal uses.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Component, 
			5 => State, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static SetComponentEnabled __New()
	{
		return new SetComponentEnabled();
	}
}
