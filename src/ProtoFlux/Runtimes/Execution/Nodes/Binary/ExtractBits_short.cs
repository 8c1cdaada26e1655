/*
 * Wraps the runtime ExtractBits_short node as an engine component with one short-typed input
 * reference and sixteen bool outputs. Instantiate or AssociateInstanceInternal fills
 * TypedNodeInstance, and ClearInstance empties it. Input and output lookups ask the base class
 * first, then walk this class's members, passing any remainder back through the ref index. Sync
 * members are numbered with the base's three first, then Integer, then the bits.
 */
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ExtractBits_short : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	/// <summary>
	/// A reference to another node's short output, at local input index 0 and sync member 3.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<short>> Integer;

	/// <summary>
	/// Bit0 to Bit15 are outputs 0 to 15; Bit k is sync member k + 4.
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

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_short);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_short TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The reference null check makes a repeat Instantiate throw until ClearInstance runs.
		if ((global::System.Object)TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_short extractBits_short = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_short();
		TypedNodeInstance = extractBits_short;
		// The node is kept even if the cast to N yields null.
		return extractBits_short as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Null and mistyped arguments both end in the ArgumentException and leave the current
		// instance unchanged.
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_short extractBits_short = node as global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_short;
		if ((global::System.Object)extractBits_short != null)
		{
			TypedNodeInstance = extractBits_short;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_short));
	}

	public override void ClearInstance()
	{
		// After clearing, Instantiate may create a new node.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// The 16 added here must equal the case count in GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 16;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// If the base resolves the index, its member wins; otherwise index is relative to this
		// class.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Integer;
		}
		// For example, a local index of 4 leaves as 3 with null.
		index--;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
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
			// For example, a local index of 20 returns null with index set to 4.
			index -= 16;
			return null;
		}
	}

	public override string NodeName => "Extract Bits short";

	public ExtractBits_short()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first; Integer and the bits are null until this runs.
		base.InitializeSyncMembers();
		Integer = new global::FrooxEngine.SyncRef<INodeValueOutput<short>>();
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
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 2 are base members, 3 is Integer, and 4 to 19 are Bit0 to Bit15; for
		// example, 19 returns Bit15. Anything else throws ArgumentOutOfRangeException.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory using the parameterless constructor.
	/// </summary>
	public static ExtractBits_short __New()
	{
		return new ExtractBits_short();
	}
}
