/*
 * Wraps a ProtoFlux runtime node of the same name as an engine-side component whose value type is
 * uint and whose inputs are 32 references to bool outputs, Bit0 through Bit31. The component
 * either creates its runtime node through Instantiate or adopts an existing one through
 * AssociateInstanceInternal, and ClearInstance drops it so Instantiate can run again. Inputs are
 * addressed two ways: GetInputInternal counts from the end of the base class's inputs, while
 * GetSyncMember counts from the three base sync members, so the same bit has a different index in
 * each.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary" })]
public class ComposeBits_uint : ValueFunctionNode<ExecutionContext, uint>
{
	// Each BitN field holds a reference to some node's bool output; the fields stay null until
	// InitializeSyncMembers assigns them.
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

	public SyncRef<INodeValueOutput<bool>> Bit16;

	public SyncRef<INodeValueOutput<bool>> Bit17;

	public SyncRef<INodeValueOutput<bool>> Bit18;

	public SyncRef<INodeValueOutput<bool>> Bit19;

	public SyncRef<INodeValueOutput<bool>> Bit20;

	public SyncRef<INodeValueOutput<bool>> Bit21;

	public SyncRef<INodeValueOutput<bool>> Bit22;

	public SyncRef<INodeValueOutput<bool>> Bit23;

	public SyncRef<INodeValueOutput<bool>> Bit24;

	public SyncRef<INodeValueOutput<bool>> Bit25;

	public SyncRef<INodeValueOutput<bool>> Bit26;

	public SyncRef<INodeValueOutput<bool>> Bit27;

	public SyncRef<INodeValueOutput<bool>> Bit28;

	public SyncRef<INodeValueOutput<bool>> Bit29;

	public SyncRef<INodeValueOutput<bool>> Bit30;

	public SyncRef<INodeValueOutput<bool>> Bit31;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against a second runtime node; ClearInstance has to run first, otherwise this
		// throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_uint instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_uint();
		TypedNodeInstance = instance;
		// The as cast yields null rather than throwing when N is not compatible with the runtime
		// node type, though the instance has already been stored.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Unlike Instantiate, adoption replaces any instance already held; only the type is
		// checked.
		if (!(node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_uint instance))
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_uint));
		}
		TypedNodeInstance = instance;
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Keep the 32 here in step with the 32 cases below and the 32 subtracted in the default
	// branch.
	public override int NodeInputCount => base.NodeInputCount + 32;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class gets the first look at the index; a non-null result means the index named
		// one of its inputs.
		ISyncRef synced_value = base.GetInputInternal(ref index);
		if (synced_value != null)
		{
			return synced_value;
		}
		// From here the index counts this class's inputs from zero, so case k returns Bit k.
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
		case 16:
			return Bit16;
		case 17:
			return Bit17;
		case 18:
			return Bit18;
		case 19:
			return Bit19;
		case 20:
			return Bit20;
		case 21:
			return Bit21;
		case 22:
			return Bit22;
		case 23:
			return Bit23;
		case 24:
			return Bit24;
		case 25:
			return Bit25;
		case 26:
			return Bit26;
		case 27:
			return Bit27;
		case 28:
			return Bit28;
		case 29:
			return Bit29;
		case 30:
			return Bit30;
		case 31:
			return Bit31;
		default:
			// Out-of-range indices are shifted down by this class's 32 inputs before null is
			// returned, so the caller holding the ref sees what is left; for example, an index of
			// 40 here leaves 8.
			index -= 32;
			return null;
		}
	}

	public override string NodeName => "Compose Bits uint";

	public ComposeBits_uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, then a new SyncRef for each bit.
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
		Bit16 = new SyncRef<INodeValueOutput<bool>>();
		Bit17 = new SyncRef<INodeValueOutput<bool>>();
		Bit18 = new SyncRef<INodeValueOutput<bool>>();
		Bit19 = new SyncRef<INodeValueOutput<bool>>();
		Bit20 = new SyncRef<INodeValueOutput<bool>>();
		Bit21 = new SyncRef<INodeValueOutput<bool>>();
		Bit22 = new SyncRef<INodeValueOutput<bool>>();
		Bit23 = new SyncRef<INodeValueOutput<bool>>();
		Bit24 = new SyncRef<INodeValueOutput<bool>>();
		Bit25 = new SyncRef<INodeValueOutput<bool>>();
		Bit26 = new SyncRef<INodeValueOutput<bool>>();
		Bit27 = new SyncRef<INodeValueOutput<bool>>();
		Bit28 = new SyncRef<INodeValueOutput<bool>>();
		Bit29 = new SyncRef<INodeValueOutput<bool>>();
		Bit30 = new SyncRef<INodeValueOutput<bool>>();
		Bit31 = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 are the base members persistent, updateOrder and EnabledField, so Bit k
		// sits at k + 3: index 3 gives Bit0, 34 gives Bit31, and 35 or any negative index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Bit0, 
			4 => Bit1, 
			5 => Bit2, 
			6 => Bit3, 
			7 => Bit4, 
			8 => Bit5, 
			9 => Bit6, 
			10 => Bit7, 
			11 => Bit8, 
			12 => Bit9, 
			13 => Bit10, 
			14 => Bit11, 
			15 => Bit12, 
			16 => Bit13, 
			17 => Bit14, 
			18 => Bit15, 
			19 => Bit16, 
			20 => Bit17, 
			21 => Bit18, 
			22 => Bit19, 
			23 => Bit20, 
			24 => Bit21, 
			25 => Bit22, 
			26 => Bit23, 
			27 => Bit24, 
			28 => Bit25, 
			29 => Bit26, 
			30 => Bit27, 
			31 => Bit28, 
			32 => Bit29, 
			33 => Bit30, 
			34 => Bit31, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a fresh component through the parameterless constructor, holding
	// no runtime node yet.
	public static ComposeBits_uint __New()
	{
		return new ComposeBits_uint();
	}
}
