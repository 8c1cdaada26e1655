/*
 * Wraps a runtime DebugLine node. Six synchronized references feed it: two float3 points, a
 * colorX, two floats and a bool. Only one runtime instance is held at a time. Instantiate creates
 * it, AssociateInstanceInternal binds an existing node of the matching type, and ClearInstance
 * drops it. Indexed lookups list inherited members first, then these references in declaration
 * order.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Debug" })]
public class DebugLine : DebugNode
{
	public SyncRef<INodeValueOutput<float3>> Point0;

	public SyncRef<INodeValueOutput<float3>> Point1;

	public SyncRef<INodeValueOutput<colorX>> Color;

	public SyncRef<INodeValueOutput<float>> Radius;

	public SyncRef<INodeValueOutput<float>> Duration;

	public SyncRef<INodeValueOutput<bool>> Local;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugLine);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugLine TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A held instance makes this throw, so clear first to rebuild. The result is cast with as,
	// which gives null for an incompatible N after the node has already been stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugLine debugLine = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugLine();
		TypedNodeInstance = debugLine;
		return debugLine as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugLine debugLine)
		{
			TypedNodeInstance = debugLine;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugLine));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds six inputs to the inherited count. Each must have a matching case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result from the base belongs to an inherited input and is passed straight on.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Point0;
		case 1:
			return Point1;
		case 2:
			return Color;
		case 3:
			return Radius;
		case 4:
			return Duration;
		case 5:
			return Local;
		default:
			// For example, an index of 8 left after the base becomes 2 and null comes back, so a
			// further lookup continues counting from there.
			index -= 6;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Point0 = new SyncRef<INodeValueOutput<float3>>();
		Point1 = new SyncRef<INodeValueOutput<float3>>();
		Color = new SyncRef<INodeValueOutput<colorX>>();
		Radius = new SyncRef<INodeValueOutput<float>>();
		Duration = new SyncRef<INodeValueOutput<float>>();
		Local = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 is the inherited Next member. Point0 through Local occupy 4 to 9, and any other
		// index throws.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Point0;
		case 5:
			return Point1;
		case 6:
			return Color;
		case 7:
			return Radius;
		case 8:
			return Duration;
		case 9:
			return Local;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory for a fresh wrapper with no runtime node bound.
	public static DebugLine __New()
	{
		return new DebugLine();
	}
}
