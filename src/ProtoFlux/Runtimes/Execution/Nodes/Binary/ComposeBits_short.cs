/*
 * Wraps the same-named ProtoFlux runtime node in a value function node with a short result, and
 * exposes 16 inputs, Bit0 to Bit15, each a synced reference to a bool node output. Instantiate
 * stores one runtime node in TypedNodeInstance and throws on a second call.
 * AssociateInstanceInternal accepts only that runtime type, and ClearInstance allows a new
 * instance. Inputs are found either by local index after the base inputs or by sync member index
 * after three base members.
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
public class ComposeBits_short : ValueFunctionNode<ExecutionContext, short>
{
	// Input 0, left without a reference until one is assigned. The field is null before
	// InitializeSyncMembers runs.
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

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_short);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_short TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Fails if a runtime node is already held. Otherwise it stores the new node and returns it
	// cast with as, which yields null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_short val = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_short();
		TypedNodeInstance = val;
		return val as N;
	}

	// Binds a runtime node that already exists. Null or another type throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_short typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_short)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts the 16 Bit inputs on top of the base class inputs.
	public override int NodeInputCount => base.NodeInputCount + 16;

	// After the base class returns null, local 0 to 15 select Bit0 to Bit15, so local 12 gives
	// Bit12.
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
		// Past 15, the method subtracts 16 and returns null: 20 leaves 4 in the ref parameter.
		default:
			index -= 16;
			return null;
		}
	}

	public override string NodeName => "Compose Bits short";

	// Base members are set up first, then each Bit field gets its own new SyncRef.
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

	// Bit n is at n + 3 after persistent, updateOrder and EnabledField, so 18 gives Bit15 and 19
	// or above throws.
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
			11 => Bit8, 
			12 => Bit9, 
			13 => Bit10, 
			14 => Bit11, 
			15 => Bit12, 
			16 => Bit13, 
			17 => Bit14, 
			18 => Bit15, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Makes a new wrapper object, not the runtime node.
	public static ComposeBits_short __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary.ComposeBits_short();
	}
}
