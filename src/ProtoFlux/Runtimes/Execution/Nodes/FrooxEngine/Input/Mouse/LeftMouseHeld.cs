/*
 * Binds a bool-valued engine component to a ProtoFlux runtime node of the matching type, which is
 * kept in TypedNodeInstance and returned through NodeInstance. The runtime node comes either from
 * Instantiate or from AssociateInstanceInternal, and ClearInstance resets it to null.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class LeftMouseHeld : MouseNode<bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseHeld TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseHeld);
	

	public override N Instantiate<N>() where N : class
	{
		// Guards against creating a second runtime node while one is still held; call
		// ClearInstance first to replace it.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseHeld();
		TypedNodeInstance = nodeInstance;

		// The `as` cast yields null when N is not a base of the node type, yet the new node is
		// already recorded.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseHeld typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// Reached for null as well as for a node of any other type.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.LeftMouseHeld)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Only three sync members exist, so index 3 throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static LeftMouseHeld __New() => new LeftMouseHeld();
}
