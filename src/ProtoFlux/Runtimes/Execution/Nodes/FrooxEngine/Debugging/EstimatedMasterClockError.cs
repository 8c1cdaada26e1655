/*
 * Wraps the runtime EstimatedMasterClockError node as a value function that returns a float and
 * has no inputs of its own. It overrides neither NodeInputCount nor GetInputInternal, so its input
 * walk is the base class's alone. GetSyncMember lists only the three base members: persistent,
 * updateOrder and EnabledField. Instantiate makes the single runtime instance,
 * AssociateInstanceInternal adopts one, and ClearInstance frees the slot.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Debug"])]
public class EstimatedMasterClockError : ValueFunctionNode<FrooxEngineContext, float>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.EstimatedMasterClockError);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.EstimatedMasterClockError? TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.EstimatedMasterClockError estimatedMasterClockError = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.EstimatedMasterClockError();
		TypedNodeInstance = estimatedMasterClockError;
		return estimatedMasterClockError as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.EstimatedMasterClockError typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.EstimatedMasterClockError));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		// Adds no members, so only the base class's sync members are created.
		base.InitializeSyncMembers();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Any index above 2 throws, because this node has no fields beyond the base ones.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static EstimatedMasterClockError __New()
	{
		return new EstimatedMasterClockError();
	}
}
