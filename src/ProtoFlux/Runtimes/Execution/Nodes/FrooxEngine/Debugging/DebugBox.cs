/*
 * Wraps a runtime DebugBox node. Six synchronized references hold its inputs: two float3 outputs,
 * a floatQ, a colorX, a float and a bool. The runtime instance is created once by Instantiate or
 * attached by AssociateInstanceInternal, and ClearInstance releases it. Inputs and sync members
 * are addressed by flat index, with this class's entries numbered after those of its bases.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Debug" })]
public class DebugBox : DebugNode
{
	public SyncRef<INodeValueOutput<float3>> Point;

	public SyncRef<INodeValueOutput<float3>> Size;

	public SyncRef<INodeValueOutput<floatQ>> Orientation;

	public SyncRef<INodeValueOutput<colorX>> Color;

	public SyncRef<INodeValueOutput<float>> Duration;

	public SyncRef<INodeValueOutput<bool>> Local;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugBox);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugBox TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Refuses to build a second runtime node while one is held. If N is incompatible, the returned
	// value is null, yet the new node is still kept as the instance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugBox debugBox = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugBox();
		TypedNodeInstance = debugBox;
		return debugBox as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugBox debugBox)
		{
			TypedNodeInstance = debugBox;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugBox));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six local inputs. This count and the switch in GetInputInternal have to stay in step.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base answers first. A null result means the index now refers to this class's own
		// inputs.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Point;
		case 1:
			return Size;
		case 2:
			return Orientation;
		case 3:
			return Color;
		case 4:
			return Duration;
		case 5:
			return Local;
		default:
			// For example, an index of 7 after the base becomes 1 and null is returned, which
			// tells the caller the input lies beyond this class.
			index -= 6;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Point = new SyncRef<INodeValueOutput<float3>>();
		Size = new SyncRef<INodeValueOutput<float3>>();
		Orientation = new SyncRef<INodeValueOutput<floatQ>>();
		Color = new SyncRef<INodeValueOutput<colorX>>();
		Duration = new SyncRef<INodeValueOutput<float>>();
		Local = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The first four indices are inherited members and 4 to 9 follow the field order here.
		// Anything else throws ArgumentOutOfRangeException.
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
			return Point;
		case 5:
			return Size;
		case 6:
			return Orientation;
		case 7:
			return Color;
		case 8:
			return Duration;
		case 9:
			return Local;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Creates an empty wrapper, whose typed instance stays null until Instantiate or
	// AssociateInstanceInternal runs.
	public static DebugBox __New()
	{
		return new DebugBox();
	}
}
