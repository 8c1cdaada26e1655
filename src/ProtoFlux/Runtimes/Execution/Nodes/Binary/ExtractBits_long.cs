/*
 * Wraps the runtime ExtractBits_long node as an engine component with one input and 64 bool
 * outputs. The input, Integer, holds a reference to another node's long output. Instantiate
 * creates the runtime node and AssociateInstanceInternal attaches an existing one; either sets
 * TypedNodeInstance, and ClearInstance drops it. Input and output lookups take one flat index: the
 * base class is asked first, then this class's members, and any remainder is returned through the
 * ref parameter. GetSyncMember uses a second numbering, with the three base members first, then
 * Integer, then the bits. Every field here is null until InitializeSyncMembers runs.
 */
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

/// <summary>
/// The same category path is used by all three nodes in these files, so they are grouped together.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ExtractBits_long : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	/// <summary>
	/// Integer stores a reference to another node's output, not a number. It is the only input:
	/// local input index 0 and sync-member index 3.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<long>> Integer;

	/// <summary>
	/// Bit0 to Bit63 are the 64 bool outputs. The digit in each name is its local output index and
	/// its sync-member index minus 4; for example, Bit10 is output 10 and sync member 14.
	/// </summary>
	public NodeValueOutput<bool> Bit0;

	public NodeValueOutput<bool> Bit1;

	public NodeValueOutput<bool> Bit2;

	public NodeValueOutput<bool> Bit3;

	public NodeValueOutput<bool> Bit4;

	public NodeValueOutput<bool> Bit5;

	public NodeValueOutput<bool> Bit6;

	public NodeValueOutput<bool> Bit7;

	public NodeValueOutput<bool> Bit8;

	public NodeValueOutput<bool> Bit9;

	public NodeValueOutput<bool> Bit10;

	public NodeValueOutput<bool> Bit11;

	public NodeValueOutput<bool> Bit12;

	public NodeValueOutput<bool> Bit13;

	public NodeValueOutput<bool> Bit14;

	public NodeValueOutput<bool> Bit15;

	public NodeValueOutput<bool> Bit16;

	public NodeValueOutput<bool> Bit17;

	public NodeValueOutput<bool> Bit18;

	public NodeValueOutput<bool> Bit19;

	public NodeValueOutput<bool> Bit20;

	public NodeValueOutput<bool> Bit21;

	public NodeValueOutput<bool> Bit22;

	public NodeValueOutput<bool> Bit23;

	public NodeValueOutput<bool> Bit24;

	public NodeValueOutput<bool> Bit25;

	public NodeValueOutput<bool> Bit26;

	public NodeValueOutput<bool> Bit27;

	public NodeValueOutput<bool> Bit28;

	public NodeValueOutput<bool> Bit29;

	public NodeValueOutput<bool> Bit30;

	public NodeValueOutput<bool> Bit31;

	public NodeValueOutput<bool> Bit32;

	public NodeValueOutput<bool> Bit33;

	public NodeValueOutput<bool> Bit34;

	public NodeValueOutput<bool> Bit35;

	public NodeValueOutput<bool> Bit36;

	public NodeValueOutput<bool> Bit37;

	public NodeValueOutput<bool> Bit38;

	public NodeValueOutput<bool> Bit39;

	public NodeValueOutput<bool> Bit40;

	public NodeValueOutput<bool> Bit41;

	public NodeValueOutput<bool> Bit42;

	public NodeValueOutput<bool> Bit43;

	public NodeValueOutput<bool> Bit44;

	public NodeValueOutput<bool> Bit45;

	public NodeValueOutput<bool> Bit46;

	public NodeValueOutput<bool> Bit47;

	public NodeValueOutput<bool> Bit48;

	public NodeValueOutput<bool> Bit49;

	public NodeValueOutput<bool> Bit50;

	public NodeValueOutput<bool> Bit51;

	public NodeValueOutput<bool> Bit52;

	public NodeValueOutput<bool> Bit53;

	public NodeValueOutput<bool> Bit54;

	public NodeValueOutput<bool> Bit55;

	public NodeValueOutput<bool> Bit56;

	public NodeValueOutput<bool> Bit57;

	public NodeValueOutput<bool> Bit58;

	public NodeValueOutput<bool> Bit59;

	public NodeValueOutput<bool> Bit60;

	public NodeValueOutput<bool> Bit61;

	public NodeValueOutput<bool> Bit62;

	public NodeValueOutput<bool> Bit63;

	/// <summary>
	/// Names the runtime class that Instantiate creates and that AssociateInstanceInternal accepts.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_long);

	/// <summary>
	/// This is null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance. The private setter limits writes to those three methods.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_long TypedNodeInstance { get; private set; }

	/// <summary>
	/// Returns the same object through the untyped interface, so it is null under the same
	/// conditions.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The object cast makes this a plain reference null check. A second call without
		// ClearInstance in between throws rather than replacing the held node.
		if ((global::System.Object)TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_long extractBits_long = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_long();
		TypedNodeInstance = extractBits_long;
		// The node is stored before the cast. If N is not a type this node converts to, the caller
		// receives null while TypedNodeInstance still holds the node.
		return extractBits_long as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The 'as' cast gives null both for a node of another type and for a null argument. Both
		// cases reach the ArgumentException below and leave TypedNodeInstance unchanged.
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_long extractBits_long = node as global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_long;
		if ((global::System.Object)extractBits_long != null)
		{
			TypedNodeInstance = extractBits_long;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_long));
	}

	public override void ClearInstance()
	{
		// Only the reference is dropped, so a following Instantiate call can create a fresh node.
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds one input, Integer, to the base count; this must agree with GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Adds 64 outputs to the base count; this must agree with the 64 cases in GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 64;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs come first. Once the base returns null, index is treated as relative to this
		// class's own inputs.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Integer;
		}
		// Past Integer, one is subtracted so the caller learns how far beyond this class the index
		// lies; for example, a local 3 leaves as 2 with null.
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Base outputs are resolved first, in the same way as for inputs.
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// A local index k in 0..63 selects Bit k.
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
		default:
			// Out of range, the 64 local outputs are subtracted before returning null; for
			// example, a local 70 comes back as 6.
			index -= 64;
			return null;
		}
	}

	public override string NodeName => "Extract Bits long";

	public ExtractBits_long()
	{
	}

	/// <summary>
	/// Every field of this class is created here. Until this runs, Integer and all Bit fields are
	/// null, and so is anything returned by the lookups.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		// The base runs first so that its own members exist before these are added.
		base.InitializeSyncMembers();
		// The reference starts empty and points at no output until it is assigned.
		Integer = new global::FrooxEngine.SyncRef<INodeValueOutput<long>>();
		Bit0 = new NodeValueOutput<bool>();
		Bit1 = new NodeValueOutput<bool>();
		Bit2 = new NodeValueOutput<bool>();
		Bit3 = new NodeValueOutput<bool>();
		Bit4 = new NodeValueOutput<bool>();
		Bit5 = new NodeValueOutput<bool>();
		Bit6 = new NodeValueOutput<bool>();
		Bit7 = new NodeValueOutput<bool>();
		Bit8 = new NodeValueOutput<bool>();
		Bit9 = new NodeValueOutput<bool>();
		Bit10 = new NodeValueOutput<bool>();
		Bit11 = new NodeValueOutput<bool>();
		Bit12 = new NodeValueOutput<bool>();
		Bit13 = new NodeValueOutput<bool>();
		Bit14 = new NodeValueOutput<bool>();
		Bit15 = new NodeValueOutput<bool>();
		Bit16 = new NodeValueOutput<bool>();
		Bit17 = new NodeValueOutput<bool>();
		Bit18 = new NodeValueOutput<bool>();
		Bit19 = new NodeValueOutput<bool>();
		Bit20 = new NodeValueOutput<bool>();
		Bit21 = new NodeValueOutput<bool>();
		Bit22 = new NodeValueOutput<bool>();
		Bit23 = new NodeValueOutput<bool>();
		Bit24 = new NodeValueOutput<bool>();
		Bit25 = new NodeValueOutput<bool>();
		Bit26 = new NodeValueOutput<bool>();
		Bit27 = new NodeValueOutput<bool>();
		Bit28 = new NodeValueOutput<bool>();
		Bit29 = new NodeValueOutput<bool>();
		Bit30 = new NodeValueOutput<bool>();
		Bit31 = new NodeValueOutput<bool>();
		Bit32 = new NodeValueOutput<bool>();
		Bit33 = new NodeValueOutput<bool>();
		Bit34 = new NodeValueOutput<bool>();
		Bit35 = new NodeValueOutput<bool>();
		Bit36 = new NodeValueOutput<bool>();
		Bit37 = new NodeValueOutput<bool>();
		Bit38 = new NodeValueOutput<bool>();
		Bit39 = new NodeValueOutput<bool>();
		Bit40 = new NodeValueOutput<bool>();
		Bit41 = new NodeValueOutput<bool>();
		Bit42 = new NodeValueOutput<bool>();
		Bit43 = new NodeValueOutput<bool>();
		Bit44 = new NodeValueOutput<bool>();
		Bit45 = new NodeValueOutput<bool>();
		Bit46 = new NodeValueOutput<bool>();
		Bit47 = new NodeValueOutput<bool>();
		Bit48 = new NodeValueOutput<bool>();
		Bit49 = new NodeValueOutput<bool>();
		Bit50 = new NodeValueOutput<bool>();
		Bit51 = new NodeValueOutput<bool>();
		Bit52 = new NodeValueOutput<bool>();
		Bit53 = new NodeValueOutput<bool>();
		Bit54 = new NodeValueOutput<bool>();
		Bit55 = new NodeValueOutput<bool>();
		Bit56 = new NodeValueOutput<bool>();
		Bit57 = new NodeValueOutput<bool>();
		Bit58 = new NodeValueOutput<bool>();
		Bit59 = new NodeValueOutput<bool>();
		Bit60 = new NodeValueOutput<bool>();
		Bit61 = new NodeValueOutput<bool>();
		Bit62 = new NodeValueOutput<bool>();
		Bit63 = new NodeValueOutput<bool>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 2 are the base members, 3 is Integer, and 4 to 67 are Bit0 to Bit63, with
		// Bit k at k + 4 (so 67 is Bit63). An index of 68 or more, or a negative one, throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Integer, 
			4 => Bit0, 
			5 => Bit1, 
			6 => Bit2, 
			7 => Bit3, 
			8 => Bit4, 
			9 => Bit5, 
			10 => Bit6, 
			11 => Bit7, 
			12 => Bit8, 
			13 => Bit9, 
			14 => Bit10, 
			15 => Bit11, 
			16 => Bit12, 
			17 => Bit13, 
			18 => Bit14, 
			19 => Bit15, 
			20 => Bit16, 
			21 => Bit17, 
			22 => Bit18, 
			23 => Bit19, 
			24 => Bit20, 
			25 => Bit21, 
			26 => Bit22, 
			27 => Bit23, 
			28 => Bit24, 
			29 => Bit25, 
			30 => Bit26, 
			31 => Bit27, 
			32 => Bit28, 
			33 => Bit29, 
			34 => Bit30, 
			35 => Bit31, 
			36 => Bit32, 
			37 => Bit33, 
			38 => Bit34, 
			39 => Bit35, 
			40 => Bit36, 
			41 => Bit37, 
			42 => Bit38, 
			43 => Bit39, 
			44 => Bit40, 
			45 => Bit41, 
			46 => Bit42, 
			47 => Bit43, 
			48 => Bit44, 
			49 => Bit45, 
			50 => Bit46, 
			51 => Bit47, 
			52 => Bit48, 
			53 => Bit49, 
			54 => Bit50, 
			55 => Bit51, 
			56 => Bit52, 
			57 => Bit53, 
			58 => Bit54, 
			59 => Bit55, 
			60 => Bit56, 
			61 => Bit57, 
			62 => Bit58, 
			63 => Bit59, 
			64 => Bit60, 
			65 => Bit61, 
			66 => Bit62, 
			67 => Bit63, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory using the parameterless constructor, which itself does nothing.
	/// </summary>
	public static ExtractBits_long __New()
	{
		return new ExtractBits_long();
	}
}
