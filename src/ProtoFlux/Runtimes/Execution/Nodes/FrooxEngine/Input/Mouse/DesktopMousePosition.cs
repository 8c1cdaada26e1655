/*
 * Wraps a ProtoFlux runtime node of the same type name as a float2-valued engine component and
 * holds it in TypedNodeInstance. Instantiate creates the runtime node, AssociateInstanceInternal
 * binds one built elsewhere, and ClearInstance drops it so either can run again.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Devices/Mouse")]
public class DesktopMousePosition : MouseNode<global::Elements.Core.float2>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.DesktopMousePosition TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.DesktopMousePosition);
	

	public override N Instantiate<N>() where N : class
	{
		// A second Instantiate without a ClearInstance in between throws, so one component never
		// holds two runtime nodes at once.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.DesktopMousePosition();
		TypedNodeInstance = nodeInstance;

		// The node is stored before the cast, so if N cannot hold it the caller gets null but
		// TypedNodeInstance stays set.
		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.DesktopMousePosition typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		// A null node also fails the pattern and ends up here.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Mouse.DesktopMousePosition)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Indices 0 to 2 map to the inherited members; 3 or any negative index throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static DesktopMousePosition __New() => new DesktopMousePosition();
}
