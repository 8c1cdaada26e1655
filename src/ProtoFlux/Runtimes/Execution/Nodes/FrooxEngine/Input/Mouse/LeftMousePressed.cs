/*
 * Pairs a bool-valued node component with a ProtoFlux runtime node of the same type name. The
 * runtime node is created once by Instantiate or attached by AssociateInstanceInternal, and it
 * stays referenced until ClearInstance sets TypedNodeInstance back to null.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class LeftMousePressed : MouseNode<bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMousePressed TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMousePressed);
	

	public override N Instantiate<N>() where N : class
	{
		// Throws instead of replacing an existing runtime node, so Instantiate only succeeds after
		// construction or after ClearInstance.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMousePressed();
		TypedNodeInstance = nodeInstance;

		// A non-matching N gives null here without undoing the assignment above.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A successful match overwrites any previously held node without checking, unlike
		// Instantiate.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMousePressed typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMousePressed)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// The switch covers exactly indices 0, 1 and 2; anything else throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static LeftMousePressed __New() => new LeftMousePressed();
}
