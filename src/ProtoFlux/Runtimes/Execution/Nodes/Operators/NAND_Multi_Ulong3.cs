/*
 * Editor-side node for a multi-input NAND over ulong3 values. It holds a synced list of references
 * to other nodes' ulong3 outputs and is paired with at most one runtime node at a time.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance releases it.
 * The index-based lookups place Operands after whatever the base class exposes.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Elements.Core;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiNAND")]
public class NAND_Multi_Ulong3 : ValueFunctionNode<ExecutionContext, ulong3>
{
	// Each entry points at another node's ulong3 output. The field stays null until
	// InitializeSyncMembers allocates it.
	public SyncRefList<INodeValueOutput<ulong3>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the paired runtime node only once. A second call before ClearInstance throws. The
	// result is cast with as, so a type argument the runtime node can't convert to returns null
	// even though TypedNodeInstance was still set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong3();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Null or a runtime node of any other type fails the pattern match and ends here, leaving
		// TypedNodeInstance unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Multi_Ulong3)?.ToString());
	}

	// Dropping the reference lets Instantiate succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One more than the base count, matching the single Operands slot handled in
	// GetInputListInternal.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		// Base lists are tried first. The index left afterwards is read as relative to this
		// class's own lists.
		ISyncList InputListInternal = base.GetInputListInternal(ref index);
		if (InputListInternal != null)
		{
			return InputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// The index is not Operands, so it is shifted down by the one list owned here so counting
		// can continue past it. For example, 2 becomes 1 and null is returned.
		index--;
		return null;
	}

	public override string NodeName => "NAND";

	public NAND_Multi_Ulong3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<ulong3>>();
	}

	// Fixed mapping: 0 to 2 are persistent, updateOrder and EnabledField, and 3 is Operands.
	// Changing this order changes what each index resolves to.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Operands;
		default:
			// Any index below 0 or above 3 throws.
			throw new ArgumentOutOfRangeException();
		}
	}

	public static NAND_Multi_Ulong3 __New()
	{
		return new NAND_Multi_Ulong3();
	}
}
