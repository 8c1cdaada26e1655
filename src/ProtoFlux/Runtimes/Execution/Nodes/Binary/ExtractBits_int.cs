/*
 * Engine-side component for a node that reads one int input and exposes thirty-two bool outputs,
 * wrapping the runtime node of the same name from the global ProtoFlux namespace. Instantiate
 * creates that runtime node once and throws on a second call, AssociateInstanceInternal binds an
 * existing node of the right type, and ClearInstance resets TypedNodeInstance to null so a new one
 * may be made. The counts, the input and output lookups and GetSyncMember all list Integer first
 * and then Bit0 to Bit31 in order, each after the members the base class provides.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary" })]
public class ExtractBits_int : VoidNode<ExecutionContext>
{
	// Reference to another node's int output; it is the only input this class adds.
	public SyncRef<INodeValueOutput<int>> Integer;

	// Bit0 through Bit31 are outputs this component owns, thirty-two in all, one per bit of an
	// int. Output lookup index N maps to BitN.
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

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_int);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_int TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Keeps an already bound runtime node from being replaced; callers must run ClearInstance
		// first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_int extractBits_int = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_int();
		TypedNodeInstance = extractBits_int;
		return extractBits_int as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the matching runtime type, or a type derived from it, is accepted. Other nodes
		// raise ArgumentException and leave the current binding untouched.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_int nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_int)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input and thirty-two outputs. These sums must agree with the local cases in
	// GetInputInternal and GetOutputInternal and with their default-branch subtractions.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 32;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves indices within its own inputs; otherwise the index arrives local
		// to this class. Here only 0, the Integer input, is valid, and other indices drop by one;
		// for example, 2 becomes 1.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Integer;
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
			// Indices past Bit31 are reduced by thirty-two and yield null, so a local 40 leaves 8
			// for any further lookup.
			index -= 32;
			return null;
		}
	}

	public override string NodeName => "Extract Bits int";

	public ExtractBits_int()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The Integer input is created before the bits, matching its place ahead of them in
		// GetSyncMember.
		Integer = new SyncRef<INodeValueOutput<int>>();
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
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Four members precede the bits: the inherited persistent, updateOrder and EnabledField,
		// then Integer at 3. So BitN is at N + 4; for example, 20 returns Bit16 and 35, the last,
		// returns Bit31, while anything else throws.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Integer;
		case 4:
			return Bit0;
		case 5:
			return Bit1;
		case 6:
			return Bit2;
		case 7:
			return Bit3;
		case 8:
			return Bit4;
		case 9:
			return Bit5;
		case 10:
			return Bit6;
		case 11:
			return Bit7;
		case 12:
			return Bit8;
		case 13:
			return Bit9;
		case 14:
			return Bit10;
		case 15:
			return Bit11;
		case 16:
			return Bit12;
		case 17:
			return Bit13;
		case 18:
			return Bit14;
		case 19:
			return Bit15;
		case 20:
			return Bit16;
		case 21:
			return Bit17;
		case 22:
			return Bit18;
		case 23:
			return Bit19;
		case 24:
			return Bit20;
		case 25:
			return Bit21;
		case 26:
			return Bit22;
		case 27:
			return Bit23;
		case 28:
			return Bit24;
		case 29:
			return Bit25;
		case 30:
			return Bit26;
		case 31:
			return Bit27;
		case 32:
			return Bit28;
		case 33:
			return Bit29;
		case 34:
			return Bit30;
		case 35:
			return Bit31;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that only constructs the component; TypedNodeInstance stays null until
	// Instantiate or AssociateInstanceInternal runs.
	public static ExtractBits_int __New()
	{
		return new ExtractBits_int();
	}
}
