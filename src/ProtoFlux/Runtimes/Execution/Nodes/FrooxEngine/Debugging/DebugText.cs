/*
 * Wraps the runtime DebugText node, a DebugNode with six inputs: a float3 position, a string text,
 * a float size, a colorX color, a float duration and a bool local flag. Each input is a synced
 * reference to another node's output. Text is the only input bound to an object output rather than
 * a value output, which matches its string type. The wrapper holds at most one runtime instance:
 * Instantiate creates it, AssociateInstanceInternal attaches one made elsewhere, and ClearInstance
 * drops it so Instantiate may run again. The same six inputs appear in GetInputInternal from 0 and
 * in GetSyncMember from slot 4.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Debug"])]
public class DebugText : DebugNode
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> Position;

	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Text;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Size;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>> Color;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Duration;

	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Local;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugText);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugText? TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			// To build a fresh runtime node, call ClearInstance first; otherwise this throws.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugText debugText = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugText();
		TypedNodeInstance = debugText;
		return debugText as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugText typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugText));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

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
			return Text;
		case 2:
			return Size;
		case 3:
			return Color;
		case 4:
			return Duration;
		case 5:
			return Local;
		default:
			// Example: index 6 after the base call matches no case, so it leaves as 0 and null is
			// returned.
			index -= 6;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Position = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
		Text = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Size = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		Color = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>>();
		Duration = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		Local = new global::FrooxEngine.SyncRef<INodeValueOutput<bool>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 3 are the base members. From slot 4 on, slot n matches GetInputInternal case
		// n minus 4; for example, slot 5 and case 1 are both Text.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Position, 
			5 => Text, 
			6 => Size, 
			7 => Color, 
			8 => Duration, 
			9 => Local, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static DebugText __New()
	{
		return new DebugText();
	}
}
