/*
 * Links a bool-valued engine component to a ProtoFlux runtime node of the matching type name.
 * TypedNodeInstance is the only state: Instantiate fills it with a new node,
 * AssociateInstanceInternal fills it with a given one, and ClearInstance empties it.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class MiddleMouseHeld : MouseNode<bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseHeld TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseHeld);
	

	public override N Instantiate<N>() where N : class
	{
		// Fails fast if a node is already held; this check keeps repeated Instantiate calls from
		// replacing it.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseHeld();
		TypedNodeInstance = nodeInstance;

		// When N is incompatible the result is null, but the component still owns the new node.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseHeld typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// Thrown for null input too, since the type pattern never matches null.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMouseHeld)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// No sync members beyond the three inherited ones; index 3 or higher throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static MiddleMouseHeld __New() => new MiddleMouseHeld();
}
