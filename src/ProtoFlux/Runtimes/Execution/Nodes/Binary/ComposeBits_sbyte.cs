/*
 * Wraps the same-named ProtoFlux runtime node in a value function node with an sbyte result, and
 * exposes 8 inputs, Bit0 to Bit7, each a synced reference to a bool node output. The runtime node
 * is created, bound or cleared through TypedNodeInstance in the same way as in the long variant,
 * and the inputs are reached by local index or by sync member index.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary" })]
public class ComposeBits_sbyte : ValueFunctionNode<ExecutionContext, sbyte>
{
	public SyncRef<INodeValueOutput<bool>> Bit0;

	public SyncRef<INodeValueOutput<bool>> Bit1;

	public SyncRef<INodeValueOutput<bool>> Bit2;

	public SyncRef<INodeValueOutput<bool>> Bit3;

	public SyncRef<INodeValueOutput<bool>> Bit4;

	public SyncRef<INodeValueOutput<bool>> Bit5;

	public SyncRef<INodeValueOutput<bool>> Bit6;

	public SyncRef<INodeValueOutput<bool>> Bit7;

	// Names the global ProtoFlux runtime type, not this wrapper class.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_sbyte);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_sbyte TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws unless ClearInstance ran first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_sbyte val = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_sbyte();
		TypedNodeInstance = val;
		return val as N;
	}

	// Null or any other node type fails the pattern and throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_sbyte typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_sbyte)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly the 8 Bit inputs that GetInputInternal answers for.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// The base class answers first. After it returns null, local 0 to 7 map straight to Bit0 to
	// Bit7.
	protected override ISyncRef GetInputInternal(ref int index)
	{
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
		// Larger indexes lose 8 and come back as null, so 9 leaves 1 for the caller.
		default:
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Compose Bits sbyte";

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
	}

	// Indexes 0 to 2 are base members, and Bit n is n + 3, so 10 gives Bit7 and 11 or above
	// throws.
	public override ISyncMember GetSyncMember(int index)
	{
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new wrapper, not a runtime node.
	public static ComposeBits_sbyte __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_sbyte();
	}
}
