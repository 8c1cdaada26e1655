/*
 * Connects a bool-valued engine component to a ProtoFlux runtime node of the same type name
 * through TypedNodeInstance. Instantiate builds the node only when none is held,
 * AssociateInstanceInternal adopts an existing node of the exact type, and ClearInstance frees the
 * slot.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class MiddleMouseReleased : MouseNode<bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseReleased TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseReleased);
	

	public override N Instantiate<N>() where N : class
	{
		// Throws rather than silently swapping nodes; clear first if a fresh runtime node is
		// needed.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseReleased();
		TypedNodeInstance = nodeInstance;

		// A mismatched N gives null to the caller even though TypedNodeInstance was already set.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseReleased typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// A null argument fails the type test as well and reaches this throw.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseReleased)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Three members, indices 0 to 2; index 3 throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static MiddleMouseReleased __New() => new MiddleMouseReleased();
}
