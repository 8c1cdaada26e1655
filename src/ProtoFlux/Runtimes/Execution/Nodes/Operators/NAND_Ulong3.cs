/*
 * Wraps a runtime NAND_Ulong3 node for the engine's synced data model, with two ulong3 input
 * references and a ulong3 result. Instantiate or AssociateInstanceInternal binds the runtime node,
 * and ClearInstance releases it. GetInputInternal and GetSyncMember resolve positional indexes
 * against the base class's members first, then against A and B.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.NAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NAND_Ulong3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong3>
{
	// First operand, a synced link to another node's ulong3 output; it is sync member index 3.
	public SyncRef<INodeValueOutput<ulong3>> A;
	public SyncRef<INodeValueOutput<ulong3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node per wrapper, so ClearInstance must run before a second
		// Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong3 nAND_Ulong = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong3();
		TypedNodeInstance = nAND_Ulong;
		// If N is not compatible with NAND_Ulong3, the as cast returns null, yet the new instance
		// stays stored.
		return nAND_Ulong as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Replaces any bound node without the check Instantiate makes; a node of another type
		// throws ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong3 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Ulong3)?.ToString());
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
		// This is reached only when the base returned null. Here 0 names A and 1 names B.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Subtracting this class's two inputs keeps the index relative for callers further on,
			// so an index of 3 here becomes 1 before null is returned.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	public NAND_Ulong3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong3>>();
		B = new SyncRef<INodeValueOutput<ulong3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order is fixed: the three base members, then A and B. Any other index throws.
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

	public static NAND_Ulong3 __New()
	{
		return new NAND_Ulong3();
	}
}
