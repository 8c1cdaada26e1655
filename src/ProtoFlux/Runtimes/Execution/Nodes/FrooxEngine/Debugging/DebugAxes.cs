/*
 * Wraps a runtime DebugAxes node for the engine's data model. Eight synchronized references hold
 * the value outputs wired into it: a float3, a floatQ, two floats, three colorX values and a bool.
 * Instantiate creates the runtime node, AssociateInstanceInternal attaches one built elsewhere,
 * and ClearInstance detaches it. A second Instantiate is possible only after a clear.
 * GetInputInternal and GetSyncMember expose the references by flat index, placed after the
 * inherited members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Debug" })]
public class DebugAxes : DebugNode
{
	public SyncRef<INodeValueOutput<float3>> Position;

	public SyncRef<INodeValueOutput<floatQ>> Rotation;

	public SyncRef<INodeValueOutput<float>> Length;

	public SyncRef<INodeValueOutput<colorX>> RightColor;

	public SyncRef<INodeValueOutput<colorX>> UpColor;

	public SyncRef<INodeValueOutput<colorX>> ForwardColor;

	public SyncRef<INodeValueOutput<float>> Duration;

	public SyncRef<INodeValueOutput<bool>> Local;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugAxes);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugAxes TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already held, whether it was created here or attached through
	// AssociateInstanceInternal. The node is stored before the cast, so if N does not fit, the
	// caller gets null while the node stays attached.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugAxes debugAxes = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugAxes();
		TypedNodeInstance = debugAxes;
		return debugAxes as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other type is rejected with an exception, and the instance already held is
		// left unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugAxes debugAxes)
		{
			TypedNodeInstance = debugAxes;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Debugging.DebugAxes));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must equal the number of cases in the switch below. Changing one without the other shifts
	// every input index after this class's own inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs take the lowest indices. When the base returns null, the index it
		// leaves behind is read as local to this class.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Position;
		case 1:
			return Rotation;
		case 2:
			return Length;
		case 3:
			return RightColor;
		case 4:
			return UpColor;
		case 5:
			return ForwardColor;
		case 6:
			return Duration;
		case 7:
			return Local;
		default:
			// An index past the eight local inputs is reduced by eight before null is returned.
			// For example, 10 becomes 2, so whatever queries further keeps counting from the right
			// place.
			index -= 8;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Position = new SyncRef<INodeValueOutput<float3>>();
		Rotation = new SyncRef<INodeValueOutput<floatQ>>();
		Length = new SyncRef<INodeValueOutput<float>>();
		RightColor = new SyncRef<INodeValueOutput<colorX>>();
		UpColor = new SyncRef<INodeValueOutput<colorX>>();
		ForwardColor = new SyncRef<INodeValueOutput<colorX>>();
		Duration = new SyncRef<INodeValueOutput<float>>();
		Local = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 3 are the inherited members and 4 to 11 are this class's references, in
		// field order. A negative index or one of 12 or more throws.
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
			return Position;
		case 5:
			return Rotation;
		case 6:
			return Length;
		case 7:
			return RightColor;
		case 8:
			return UpColor;
		case 9:
			return ForwardColor;
		case 10:
			return Duration;
		case 11:
			return Local;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that returns a new wrapper with no runtime node attached yet.
	public static DebugAxes __New()
	{
		return new DebugAxes();
	}
}
