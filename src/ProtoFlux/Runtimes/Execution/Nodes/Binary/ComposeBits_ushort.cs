/*
 * Engine-side component for a node with sixteen boolean inputs and a ushort value type, wrapping a
 * runtime node of the same name from the global ProtoFlux namespace. Instantiate creates that
 * runtime node once, AssociateInstanceInternal binds one that already exists, and ClearInstance
 * drops it, so TypedNodeInstance is null until one of the first two has run. GetInputInternal
 * exposes the sixteen Bit references after whatever inputs the base class owns. GetSyncMember
 * lists the same references after three inherited members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary" })]
public class ComposeBits_ushort : ValueFunctionNode<ExecutionContext, ushort>
{
	// Each BitN holds a reference to another node's bool output. InitializeSyncMembers creates all
	// sixteen, and their position in GetInputInternal and GetSyncMember follows the number N.
	public SyncRef<INodeValueOutput<bool>> Bit0;

	public SyncRef<INodeValueOutput<bool>> Bit1;

	public SyncRef<INodeValueOutput<bool>> Bit2;

	public SyncRef<INodeValueOutput<bool>> Bit3;

	public SyncRef<INodeValueOutput<bool>> Bit4;

	public SyncRef<INodeValueOutput<bool>> Bit5;

	public SyncRef<INodeValueOutput<bool>> Bit6;

	public SyncRef<INodeValueOutput<bool>> Bit7;

	public SyncRef<INodeValueOutput<bool>> Bit8;

	public SyncRef<INodeValueOutput<bool>> Bit9;

	public SyncRef<INodeValueOutput<bool>> Bit10;

	public SyncRef<INodeValueOutput<bool>> Bit11;

	public SyncRef<INodeValueOutput<bool>> Bit12;

	public SyncRef<INodeValueOutput<bool>> Bit13;

	public SyncRef<INodeValueOutput<bool>> Bit14;

	public SyncRef<INodeValueOutput<bool>> Bit15;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_ushort);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_ushort TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws rather than replacing the runtime node that TypedNodeInstance
		// already points to; ClearInstance must run first to allow a new one.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_ushort composeBits_ushort = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_ushort();
		TypedNodeInstance = composeBits_ushort;
		return composeBits_ushort as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any INode of another type is rejected with an ArgumentException, and TypedNodeInstance
		// keeps its previous value.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_ushort nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_ushort)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Sixteen must match the cases 0 to 15 in GetInputInternal and the amount subtracted in its
	// default branch, or index arithmetic across the hierarchy goes out of step.
	public override int NodeInputCount => base.NodeInputCount + 16;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class answers first. When the index lies beyond its own inputs it returns null
		// with the index reduced, as the default branch here does for its own sixteen, so the
		// switch below sees a local index; for example, a local 5 selects Bit5.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Bit0;
		case 1:
			return Bit1;
		case 2:
			return Bit2;
		case 3:
			return Bit3;
		case 4:
			return Bit4;
		case 5:
			return Bit5;
		case 6:
			return Bit6;
		case 7:
			return Bit7;
		case 8:
			return Bit8;
		case 9:
			return Bit9;
		case 10:
			return Bit10;
		case 11:
			return Bit11;
		case 12:
			return Bit12;
		case 13:
			return Bit13;
		case 14:
			return Bit14;
		case 15:
			return Bit15;
		default:
			// Past Bit15 the index is shifted by sixteen and null is returned, so a local index of
			// 20 leaves 4 for any further lookup.
			index -= 16;
			return null;
		}
	}

	public override string NodeName => "Compose Bits ushort";

	public ComposeBits_ushort()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Bit0 = new SyncRef<INodeValueOutput<bool>>();
		Bit1 = new SyncRef<INodeValueOutput<bool>>();
		Bit2 = new SyncRef<INodeValueOutput<bool>>();
		Bit3 = new SyncRef<INodeValueOutput<bool>>();
		Bit4 = new SyncRef<INodeValueOutput<bool>>();
		Bit5 = new SyncRef<INodeValueOutput<bool>>();
		Bit6 = new SyncRef<INodeValueOutput<bool>>();
		Bit7 = new SyncRef<INodeValueOutput<bool>>();
		Bit8 = new SyncRef<INodeValueOutput<bool>>();
		Bit9 = new SyncRef<INodeValueOutput<bool>>();
		Bit10 = new SyncRef<INodeValueOutput<bool>>();
		Bit11 = new SyncRef<INodeValueOutput<bool>>();
		Bit12 = new SyncRef<INodeValueOutput<bool>>();
		Bit13 = new SyncRef<INodeValueOutput<bool>>();
		Bit14 = new SyncRef<INodeValueOutput<bool>>();
		Bit15 = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the inherited persistent, updateOrder and EnabledField members, so
		// BitN sits at N + 3. For example, index 10 returns Bit7, and anything past 18 throws.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Bit0;
		case 4:
			return Bit1;
		case 5:
			return Bit2;
		case 6:
			return Bit3;
		case 7:
			return Bit4;
		case 8:
			return Bit5;
		case 9:
			return Bit6;
		case 10:
			return Bit7;
		case 11:
			return Bit8;
		case 12:
			return Bit9;
		case 13:
			return Bit10;
		case 14:
			return Bit11;
		case 15:
			return Bit12;
		case 16:
			return Bit13;
		case 17:
			return Bit14;
		case 18:
			return Bit15;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that only runs the constructor; the runtime node is not created until
	// Instantiate or AssociateInstanceInternal is called.
	public static ComposeBits_ushort __New()
	{
		return new ComposeBits_ushort();
	}
}
