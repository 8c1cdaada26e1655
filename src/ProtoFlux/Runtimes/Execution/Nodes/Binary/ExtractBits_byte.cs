/*
 * Engine-side component for a node that reads one byte input and exposes eight bool outputs,
 * wrapping the runtime node of the same name. Instantiate creates that runtime node once,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it. GetInputInternal
 * and GetOutputInternal place this class's Integer input and Bit0 to Bit7 outputs after those the
 * base class owns. GetSyncMember lists Integer and the bits after the three inherited members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary" })]
public class ExtractBits_byte : VoidNode<ExecutionContext>
{
	// Reference to another node's byte output; it is the single input counted by NodeInputCount.
	public SyncRef<INodeValueOutput<byte>> Integer;

	// Bit0 to Bit7 are outputs owned by this component, unlike the input, which only references an
	// output elsewhere. Their index in GetOutputInternal equals N.
	public NodeValueOutput<bool> Bit0;

	public NodeValueOutput<bool> Bit1;

	public NodeValueOutput<bool> Bit2;

	public NodeValueOutput<bool> Bit3;

	public NodeValueOutput<bool> Bit4;

	public NodeValueOutput<bool> Bit5;

	public NodeValueOutput<bool> Bit6;

	public NodeValueOutput<bool> Bit7;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_byte);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_byte TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_byte extractBits_byte = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_byte();
		TypedNodeInstance = extractBits_byte;
		return extractBits_byte as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_byte nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_byte)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base has consumed its inputs, only local index 0 belongs here. Any other index
		// is lowered by one and null is returned; for example, 3 leaves 2.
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
		default:
			// Past Bit7 the index is lowered by eight, matching the eight added in
			// NodeOutputCount.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Extract Bits byte";

	public ExtractBits_byte()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Integer = new SyncRef<INodeValueOutput<byte>>();
		Bit0 = new NodeValueOutput<bool>();
		Bit1 = new NodeValueOutput<bool>();
		Bit2 = new NodeValueOutput<bool>();
		Bit3 = new NodeValueOutput<bool>();
		Bit4 = new NodeValueOutput<bool>();
		Bit5 = new NodeValueOutput<bool>();
		Bit6 = new NodeValueOutput<bool>();
		Bit7 = new NodeValueOutput<bool>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Integer takes slot 3 after persistent, updateOrder and EnabledField, so BitN sits at N +
		// 4; for example, 11 gives Bit7.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static ExtractBits_byte __New()
	{
		return new ExtractBits_byte();
	}
}
