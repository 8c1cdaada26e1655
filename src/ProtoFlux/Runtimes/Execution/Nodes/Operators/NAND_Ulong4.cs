/*
 * Wraps a runtime NAND_Ulong4 node in the synced data model, linking two ulong4 inputs, A and B,
 * to a ulong4 result. The runtime node is bound either by creating it in Instantiate or by
 * adopting one in AssociateInstanceInternal, and ClearInstance unbinds it. Input and sync member
 * lookups walk the base class's entries before reaching A and B.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.NAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Ulong4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong4>
{
	// Synced link to the node output that supplies the first ulong4 operand; it is sync member
	// index 3.
	public SyncRef<INodeValueOutput<ulong4>> A;
	public SyncRef<INodeValueOutput<ulong4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against a second runtime node; ClearInstance resets this so instantiation can
		// happen again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong4 nAND_Ulong = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong4();
		TypedNodeInstance = nAND_Ulong;
		// The as cast gives null for an incompatible N, although TypedNodeInstance has already
		// been set.
		return nAND_Ulong as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any node that is not a NAND_Ulong4 is rejected with ArgumentException; a matching one
		// overwrites the current binding.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong4 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// This runs only after the base found nothing, so 0 and 1 select this class's two inputs.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Removing the two consumed inputs leaves the index relative to the next range; for
			// example, 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	public NAND_Ulong4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong4>>();
		B = new SyncRef<INodeValueOutput<ulong4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 2 are the base members and 3 and 4 are A and B; anything else throws
		// ArgumentOutOfRangeException.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return A;
		case 4:
			return B;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static NAND_Ulong4 __New()
	{
		return new NAND_Ulong4();
	}
}
