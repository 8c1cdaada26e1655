/*
 * Wraps a ProtoFlux runtime node of the same type name as a float2-valued engine component. The
 * node reference in TypedNodeInstance is created by Instantiate, supplied by
 * AssociateInstanceInternal, or cleared by ClearInstance, and NodeInstance returns it as INode.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class MouseMovementDelta : MouseNode<global::Elements.Core.float2>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseMovementDelta TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseMovementDelta);
	

	public override N Instantiate<N>() where N : class
	{
		// Prevents a second runtime node from being created over the current one; ClearInstance
		// must run before another Instantiate.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseMovementDelta();
		TypedNodeInstance = nodeInstance;

		// The cast can return null for an unrelated N, but the new node stays stored either way.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseMovementDelta typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// Also thrown when node is null, because the pattern match rejects null.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MouseMovementDelta)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Only indices 0, 1 and 2 resolve; for example, index 3 throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static MouseMovementDelta __New() => new MouseMovementDelta();
}
