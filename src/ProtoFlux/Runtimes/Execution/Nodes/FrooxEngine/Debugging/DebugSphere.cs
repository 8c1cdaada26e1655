/*
 * Wraps the runtime DebugSphere node, a DebugNode with five inputs: a float3 point, a float
 * radius, a colorX color, a float duration and a bool local flag. Each input is a synced reference
 * to another node's value output. The wrapper owns at most one runtime instance: Instantiate
 * creates it and refuses a second, AssociateInstanceInternal attaches an existing one of this
 * type, and ClearInstance releases it. GetInputInternal walks the five inputs after the base
 * class's own, and GetSyncMember lists every synced member flat, with Next at slot 3 ahead of
 * them.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[global::FrooxEngine.CategoryAttribute(["ProtoFlux/Runtimes/Execution/Nodes/Debug"])]
public class DebugSphere : DebugNode
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>> Point;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Radius;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>> Color;

	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> Duration;

	public global::FrooxEngine.SyncRef<INodeValueOutput<bool>> Local;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugSphere);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugSphere? TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugSphere debugSphere = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugSphere();
		TypedNodeInstance = debugSphere;
		return debugSphere as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugSphere typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugSphere));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// To add or remove an input, change this 5, the switch in GetInputInternal,
	/// InitializeSyncMembers and GetSyncMember together.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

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
			return Point;
		case 1:
			return Radius;
		case 2:
			return Color;
		case 3:
			return Duration;
		case 4:
			return Local;
		default:
			// Example: if the base leaves index at 7, none of cases 0 to 4 match, so index becomes
			// 2 and null goes back to the caller.
			index -= 5;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Point = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
		Radius = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
		Color = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>>();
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
			4 => Point, 
			5 => Radius, 
			6 => Color, 
			7 => Duration, 
			8 => Local, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a wrapper with no runtime instance yet. NodeInstance stays null until Instantiate or
	/// AssociateInstanceInternal runs.
	/// </summary>
	public static DebugSphere __New()
	{
		return new DebugSphere();
	}
}
