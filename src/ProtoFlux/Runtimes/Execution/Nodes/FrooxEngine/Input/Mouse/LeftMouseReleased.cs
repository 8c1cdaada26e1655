/*
 * Exposes a ProtoFlux runtime node of the same type name as a bool-valued engine component through
 * TypedNodeInstance. Instantiate refuses to run while a node is held, AssociateInstanceInternal
 * accepts only the exact runtime type, and ClearInstance empties the slot.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class LeftMouseReleased : MouseNode<bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseReleased TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseReleased);
	

	public override N Instantiate<N>() where N : class
	{
		// Any non-null TypedNodeInstance blocks creation, including one set earlier by
		// AssociateInstanceInternal.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseReleased();
		TypedNodeInstance = nodeInstance;

		// Returns null rather than throwing when N does not fit, while the node remains stored.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseReleased typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// Both null and wrongly typed nodes throw, leaving the previous TypedNodeInstance
		// unchanged.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseReleased)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Sync members are numbered 0 to 2; for example, index 5 throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static LeftMouseReleased __New() => new LeftMouseReleased();
}
