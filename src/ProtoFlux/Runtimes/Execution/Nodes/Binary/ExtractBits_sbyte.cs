/*
 * Wraps the runtime ExtractBits_sbyte node as an engine component with one sbyte-typed input
 * reference and eight bool outputs. It has the same instance handling, chained index lookups and
 * sync-member numbering as the long and short variants, with only the output count and input type
 * changed.
 */
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ExtractBits_sbyte : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	/// <summary>
	/// A reference to another node's sbyte output; it is the only input, at local index 0 and sync
	/// member 3.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<sbyte>> Integer;

	/// <summary>
	/// Bit0 to Bit7 are outputs 0 to 7 and sync members 4 to 11.
	/// </summary>
	public NodeValueOutput<bool> Bit0;

	public NodeValueOutput<bool> Bit1;

	public NodeValueOutput<bool> Bit2;

	public NodeValueOutput<bool> Bit3;

	public NodeValueOutput<bool> Bit4;

	public NodeValueOutput<bool> Bit5;

	public NodeValueOutput<bool> Bit6;

	public NodeValueOutput<bool> Bit7;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_sbyte);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_sbyte TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws instead of replacing the held node.
		if ((global::System.Object)TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_sbyte extractBits_sbyte = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_sbyte();
		TypedNodeInstance = extractBits_sbyte;
		// If N does not fit the runtime type, null is returned even though the node has been
		// stored.
		return extractBits_sbyte as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null or wrongly typed node both fall through to the ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_sbyte extractBits_sbyte = node as global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_sbyte;
		if ((global::System.Object)extractBits_sbyte != null)
		{
			TypedNodeInstance = extractBits_sbyte;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_sbyte));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// The 8 added here must match the eight cases in GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 8;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Integer;
		}
		// Past Integer, the remainder is passed back reduced by one.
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
		default:
			// For example, a local index of 10 returns null with index set to 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Extract Bits sbyte";

	public ExtractBits_sbyte()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Integer = new global::FrooxEngine.SyncRef<INodeValueOutput<sbyte>>();
		Bit0 = new NodeValueOutput<bool>();
		Bit1 = new NodeValueOutput<bool>();
		Bit2 = new NodeValueOutput<bool>();
		Bit3 = new NodeValueOutput<bool>();
		Bit4 = new NodeValueOutput<bool>();
		Bit5 = new NodeValueOutput<bool>();
		Bit6 = new NodeValueOutput<bool>();
		Bit7 = new NodeValueOutput<bool>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 2 are base members, 3 is Integer, and 4 to 11 map to Bit0 to Bit7. Index 12
		// or higher, or a negative index, throws.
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
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory using the empty constructor.
	/// </summary>
	public static ExtractBits_sbyte __New()
	{
		return new ExtractBits_sbyte();
	}
}
