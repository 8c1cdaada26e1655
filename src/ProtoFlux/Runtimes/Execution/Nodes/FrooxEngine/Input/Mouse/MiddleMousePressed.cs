/*
 * Holds a ProtoFlux runtime node of the same type name for a bool-valued engine component. The
 * node is set once through Instantiate or AssociateInstanceInternal, read via NodeInstance, and
 * released by ClearInstance, after which Instantiate may be called again.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class MiddleMousePressed : MouseNode<bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMousePressed TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMousePressed);
	

	public override N Instantiate<N>() where N : class
	{
		// Instantiate is one-shot per held node: the check throws until ClearInstance has nulled
		// the property.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMousePressed();
		TypedNodeInstance = nodeInstance;

		// The node is assigned before this cast, so a wrong N yields null while the node remains
		// held.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMousePressed typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// Neither null nor a different node type is accepted; both throw ArgumentException.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MiddleMousePressed)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Maps index to the three inherited members; any other value, such as -1, throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static MiddleMousePressed __New() => new MiddleMousePressed();
}
