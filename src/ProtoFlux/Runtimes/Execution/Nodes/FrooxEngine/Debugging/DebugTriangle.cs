/*
 * Wraps the runtime DebugTriangle node, a DebugNode with six inputs: three float3 points, a colorX
 * color, a float duration and a bool local flag. Each input is a synced reference to another
 * node's value output. At most one runtime instance is held: Instantiate builds it and throws if
 * one exists, AssociateInstanceInternal adopts an instance of this class or a subclass, and
 * ClearInstance empties the slot. Inputs are reached through GetInputInternal, which counts from
 * the end of the base class's inputs, or through GetSyncMember's flat numbering.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Debug"])]
public class DebugTriangle : DebugNode
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> Point0;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> Point1;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> Point2;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>> Color;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Duration;

	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Local;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugTriangle);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugTriangle? TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugTriangle debugTriangle = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugTriangle();
		TypedNodeInstance = debugTriangle;
		return debugTriangle as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other type throws ArgumentException, and an existing instance is
		// overwritten without the check Instantiate makes.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugTriangle typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugTriangle));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The six inputs are the three points, Color, Duration and Local, in the order
	/// GetInputInternal returns them.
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
			return Point0;
		case 1:
			return Point1;
		case 2:
			return Point2;
		case 3:
			return Color;
		case 4:
			return Duration;
		case 5:
			return Local;
		default:
			// Example: after the base call, index 2 returns Point2, while index 9 matches nothing,
			// becomes 3 and returns null.
			index -= 6;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Point0 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
		Point1 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
		Point2 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
		Color = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>>();
		Duration = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		Local = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Point0 to Point2 fill slots 4 to 6, after persistent, updateOrder, EnabledField and
		// Next.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Point0, 
			5 => Point1, 
			6 => Point2, 
			7 => Color, 
			8 => Duration, 
			9 => Local, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static DebugTriangle __New()
	{
		return new DebugTriangle();
	}
}
