/*
 * Binds a float2-valued engine component to a ProtoFlux runtime node of the same type name. The
 * node is held in TypedNodeInstance, with Instantiate and AssociateInstanceInternal filling it,
 * ClearInstance emptying it, and GetSyncMember exposing the three inherited sync members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class MousePosition : MouseNode<global::Elements.Core.float2>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MousePosition TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MousePosition);
	

	public override N Instantiate<N>() where N : class
	{
		// Any held node, whether created here or associated, makes this throw until ClearInstance
		// runs.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MousePosition();
		TypedNodeInstance = nodeInstance;

		// For an incompatible N the caller receives null, though the node is kept.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MousePosition typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// Null and foreign node types both end here, and the held node is left as it was.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.MousePosition)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Indices outside 0 to 2, such as 3, throw ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static MousePosition __New() => new MousePosition();
}
