/*
 * Wraps the runtime DebugVector node, a DebugNode with six inputs: a float3 position, a float3
 * vector, a colorX color, a float radius ratio, a float duration and a bool local flag. Each input
 * is a synced reference to another node's value output. The wrapper holds at most one runtime
 * instance: Instantiate creates it once, AssociateInstanceInternal attaches a matching one, and
 * ClearInstance resets the slot. GetInputInternal and GetSyncMember expose the same six references
 * in the same order. The first counts after the base class's inputs and the second after slots 0
 * to 3.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Debug"])]
public class DebugVector : DebugNode
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> Position;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> Vector;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>> Color;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> RadiusRatio;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Duration;

	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Local;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugVector);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugVector? TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugVector debugVector = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugVector();
		TypedNodeInstance = debugVector;
		// If N is not compatible, the cast gives null, but TypedNodeInstance is already set, so a
		// retry throws until ClearInstance runs.
		return debugVector as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugVector typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugVector));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// RadiusRatio sits between Color and Duration, so inserting an input shifts every later index
	/// in both lookups.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef is not null)
		{
			return syncRef;
		}
		switch (index)
		{
		case 0:
			return Position;
		case 1:
			return Vector;
		case 2:
			return Color;
		case 3:
			return RadiusRatio;
		case 4:
			return Duration;
		case 5:
			return Local;
		default:
			// Example: index 4 returns Duration, while index 8 falls through, becomes 2, and null
			// is returned.
			index -= 6;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Position = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
		Vector = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
		Color = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>>();
		RadiusRatio = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		Duration = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		Local = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Position, 
			5 => Vector, 
			6 => Color, 
			7 => RadiusRatio, 
			8 => Duration, 
			9 => Local, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Creates an empty wrapper without a runtime node; NodeInstance stays null until Instantiate
	/// or AssociateInstanceInternal runs.
	/// </summary>
	public static DebugVector __New()
	{
		return new DebugVector();
	}
}
