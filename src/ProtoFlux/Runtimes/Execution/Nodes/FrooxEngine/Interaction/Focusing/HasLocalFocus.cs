/*
 * A bool-valued node component that, unlike the mouse nodes, has one input, Target, a reference to
 * an output producing an IFocusable. It wraps a ProtoFlux runtime node of the same type name
 * through the same Instantiate, AssociateInstanceInternal and ClearInstance cycle, and exposes
 * Target both as an input and as sync member 3.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Focusing;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Interaction/UI")]
public class HasLocalFocus : ValueFunctionNode<FrooxEngineContext, bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Focusing.HasLocalFocus TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Focusing.HasLocalFocus);
	
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IFocusable>> Target;


	public override N Instantiate<N>() where N : class
	{
		// Throws while a runtime node is held; ClearInstance must run before another Instantiate.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");

		var nodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Focusing.HasLocalFocus();
		TypedNodeInstance = nodeInstance;

		return nodeInstance as N;
	}


	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Focusing.HasLocalFocus typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Focusing.HasLocalFocus)?.ToString());
	}


	public override void ClearInstance() => TypedNodeInstance = null;


	/// <summary>
	/// One more input than the base, matching the single Target slot returned by GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// The index counts down through the chain: the base answers or consumes its share first, then
	/// an index of 0 here means Target. For example, if the base leaves index at 2, it becomes 1
	/// and null is returned.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var value = base.GetInputInternal(ref index);
		if (value is not null) return value;
		if (index == 0) return Target;
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Target is null until this runs, so before initialization both GetSyncMember(3) and
		// GetInputInternal yield null for it.
		Target = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::FrooxEngine.IFocusable>>();
	}

	/// <summary>
	/// Target follows the three inherited members at index 3; index 4 throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Target,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	public static HasLocalFocus __New() => new HasLocalFocus();
}
