/*
 * Wraps a ProtoFlux runtime node of the same short name in a value function node whose result is a
 * long, and exposes 64 inputs, Bit0 through Bit63, each a synced reference to a node output of
 * type bool. Instantiate creates the runtime node once and keeps it in TypedNodeInstance.
 * AssociateInstanceInternal binds an existing runtime node instead, and ClearInstance drops the
 * stored one so Instantiate can run again. InitializeSyncMembers must run before any input is
 * read, because until then every Bit field is null. GetInputInternal and GetSyncMember look up the
 * same 64 references by index: the first counts after the base class inputs, and the second counts
 * after three base sync members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

/// <summary>
/// Files the node under the Utility/Binary category path, which is the only data this attribute
/// carries.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary" })]
public class ComposeBits_long : ValueFunctionNode<ExecutionContext, long>
{
	// Input for position 0, which may be left without a reference. The field itself is null until
	// InitializeSyncMembers assigns it. Bit1 to Bit63 follow the same pattern: Bit n is local
	// input n and sync member n + 3.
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

	public SyncRef<INodeValueOutput<bool>> Bit32;

	public SyncRef<INodeValueOutput<bool>> Bit33;

	public SyncRef<INodeValueOutput<bool>> Bit34;

	public SyncRef<INodeValueOutput<bool>> Bit35;

	public SyncRef<INodeValueOutput<bool>> Bit36;

	public SyncRef<INodeValueOutput<bool>> Bit37;

	public SyncRef<INodeValueOutput<bool>> Bit38;

	public SyncRef<INodeValueOutput<bool>> Bit39;

	public SyncRef<INodeValueOutput<bool>> Bit40;

	public SyncRef<INodeValueOutput<bool>> Bit41;

	public SyncRef<INodeValueOutput<bool>> Bit42;

	public SyncRef<INodeValueOutput<bool>> Bit43;

	public SyncRef<INodeValueOutput<bool>> Bit44;

	public SyncRef<INodeValueOutput<bool>> Bit45;

	public SyncRef<INodeValueOutput<bool>> Bit46;

	public SyncRef<INodeValueOutput<bool>> Bit47;

	public SyncRef<INodeValueOutput<bool>> Bit48;

	public SyncRef<INodeValueOutput<bool>> Bit49;

	public SyncRef<INodeValueOutput<bool>> Bit50;

	public SyncRef<INodeValueOutput<bool>> Bit51;

	public SyncRef<INodeValueOutput<bool>> Bit52;

	public SyncRef<INodeValueOutput<bool>> Bit53;

	public SyncRef<INodeValueOutput<bool>> Bit54;

	public SyncRef<INodeValueOutput<bool>> Bit55;

	public SyncRef<INodeValueOutput<bool>> Bit56;

	public SyncRef<INodeValueOutput<bool>> Bit57;

	public SyncRef<INodeValueOutput<bool>> Bit58;

	public SyncRef<INodeValueOutput<bool>> Bit59;

	public SyncRef<INodeValueOutput<bool>> Bit60;

	public SyncRef<INodeValueOutput<bool>> Bit61;

	public SyncRef<INodeValueOutput<bool>> Bit62;

	// Last of the 64 inputs. It is local input 63 in GetInputInternal and sync member 66 in
	// GetSyncMember, the highest index either method accepts before reaching its default case.
	public SyncRef<INodeValueOutput<bool>> Bit63;

	// Reports the runtime node class this wrapper stands for, which is the global ProtoFlux type,
	// not this FrooxEngine class with the same short name.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_long);

	// Holds the runtime node created or bound for this wrapper, or null. Only Instantiate,
	// AssociateInstanceInternal and ClearInstance change it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_long TypedNodeInstance { get; private set; }

	// Gives the same object as TypedNodeInstance through the untyped INode view.
	public override INode NodeInstance => TypedNodeInstance;

	// Creates a new runtime node and stores it before returning it cast to N.
	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws here, so one wrapper never holds
		// two runtime nodes at once.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_long val = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_long();
		TypedNodeInstance = val;
		// The as cast gives null when the runtime node is not an N, but the node still stays
		// stored in TypedNodeInstance.
		return val as N;
	}

	// Binds an already created runtime node instead of making one. A node of any other type ends
	// in an ArgumentException, and so does null, because null never matches the type pattern.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_long typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_long)?.ToString());
	}

	// Forgets the runtime node without acting on it, which lets Instantiate succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds the 64 Bit inputs to whatever the base class counts, keeping the total in step with the
	// cases GetInputInternal answers.
	public override int NodeInputCount => base.NodeInputCount + 64;

	// Maps an input index to its reference and lets the base class answer first. When the base
	// returns null, index is read here as counting from this class's first input, so local 0 is
	// Bit0 and local 63 is Bit63.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example: a local index of 10 returns Bit10.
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
		case 32:
			return Bit32;
		case 33:
			return Bit33;
		case 34:
			return Bit34;
		case 35:
			return Bit35;
		case 36:
			return Bit36;
		case 37:
			return Bit37;
		case 38:
			return Bit38;
		case 39:
			return Bit39;
		case 40:
			return Bit40;
		case 41:
			return Bit41;
		case 42:
			return Bit42;
		case 43:
			return Bit43;
		case 44:
			return Bit44;
		case 45:
			return Bit45;
		case 46:
			return Bit46;
		case 47:
			return Bit47;
		case 48:
			return Bit48;
		case 49:
			return Bit49;
		case 50:
			return Bit50;
		case 51:
			return Bit51;
		case 52:
			return Bit52;
		case 53:
			return Bit53;
		case 54:
			return Bit54;
		case 55:
			return Bit55;
		case 56:
			return Bit56;
		case 57:
			return Bit57;
		case 58:
			return Bit58;
		case 59:
			return Bit59;
		case 60:
			return Bit60;
		case 61:
			return Bit61;
		case 62:
			return Bit62;
		case 63:
			return Bit63;
		// An index past 63 belongs to none of these inputs. The method subtracts 64, so 70 leaves
		// 6, and returns null with the reduced index in the ref parameter for the caller to
		// continue with.
		default:
			index -= 64;
			return null;
		}
	}

	public override string NodeName => "Compose Bits long";

	// Gives every Bit field a fresh, empty SyncRef after the base members are set up. Until this
	// runs, the fields hold null.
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
		Bit32 = new SyncRef<INodeValueOutput<bool>>();
		Bit33 = new SyncRef<INodeValueOutput<bool>>();
		Bit34 = new SyncRef<INodeValueOutput<bool>>();
		Bit35 = new SyncRef<INodeValueOutput<bool>>();
		Bit36 = new SyncRef<INodeValueOutput<bool>>();
		Bit37 = new SyncRef<INodeValueOutput<bool>>();
		Bit38 = new SyncRef<INodeValueOutput<bool>>();
		Bit39 = new SyncRef<INodeValueOutput<bool>>();
		Bit40 = new SyncRef<INodeValueOutput<bool>>();
		Bit41 = new SyncRef<INodeValueOutput<bool>>();
		Bit42 = new SyncRef<INodeValueOutput<bool>>();
		Bit43 = new SyncRef<INodeValueOutput<bool>>();
		Bit44 = new SyncRef<INodeValueOutput<bool>>();
		Bit45 = new SyncRef<INodeValueOutput<bool>>();
		Bit46 = new SyncRef<INodeValueOutput<bool>>();
		Bit47 = new SyncRef<INodeValueOutput<bool>>();
		Bit48 = new SyncRef<INodeValueOutput<bool>>();
		Bit49 = new SyncRef<INodeValueOutput<bool>>();
		Bit50 = new SyncRef<INodeValueOutput<bool>>();
		Bit51 = new SyncRef<INodeValueOutput<bool>>();
		Bit52 = new SyncRef<INodeValueOutput<bool>>();
		Bit53 = new SyncRef<INodeValueOutput<bool>>();
		Bit54 = new SyncRef<INodeValueOutput<bool>>();
		Bit55 = new SyncRef<INodeValueOutput<bool>>();
		Bit56 = new SyncRef<INodeValueOutput<bool>>();
		Bit57 = new SyncRef<INodeValueOutput<bool>>();
		Bit58 = new SyncRef<INodeValueOutput<bool>>();
		Bit59 = new SyncRef<INodeValueOutput<bool>>();
		Bit60 = new SyncRef<INodeValueOutput<bool>>();
		Bit61 = new SyncRef<INodeValueOutput<bool>>();
		Bit62 = new SyncRef<INodeValueOutput<bool>>();
		Bit63 = new SyncRef<INodeValueOutput<bool>>();
	}

	// Looks up sync members by a flat index. Indexes 0 to 2 are the base members persistent,
	// updateOrder and EnabledField, and Bit n sits at n + 3, so 3 gives Bit0 and 66 gives Bit63.
	public override ISyncMember GetSyncMember(int index)
	{
		// Any index below 0 or above 66 throws ArgumentOutOfRangeException.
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
			35 => Bit32, 
			36 => Bit33, 
			37 => Bit34, 
			38 => Bit35, 
			39 => Bit36, 
			40 => Bit37, 
			41 => Bit38, 
			42 => Bit39, 
			43 => Bit40, 
			44 => Bit41, 
			45 => Bit42, 
			46 => Bit43, 
			47 => Bit44, 
			48 => Bit45, 
			49 => Bit46, 
			50 => Bit47, 
			51 => Bit48, 
			52 => Bit49, 
			53 => Bit50, 
			54 => Bit51, 
			55 => Bit52, 
			56 => Bit53, 
			57 => Bit54, 
			58 => Bit55, 
			59 => Bit56, 
			60 => Bit57, 
			61 => Bit58, 
			62 => Bit59, 
			63 => Bit60, 
			64 => Bit61, 
			65 => Bit62, 
			66 => Bit63, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a new wrapper of this FrooxEngine type, not the runtime node
	// that Instantiate makes.
	public static ComposeBits_long __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_long();
	}
}
