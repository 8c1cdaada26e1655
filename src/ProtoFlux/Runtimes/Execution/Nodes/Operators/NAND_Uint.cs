/*
 * Editor-side node for a two-input NAND over uint values. It holds two synced references, A and B,
 * to other nodes' uint outputs. It also keeps one paired runtime node that Instantiate creates,
 * AssociateInstanceInternal adopts and ClearInstance drops. Input and sync-member lookups by index
 * append A then B after the base class's entries.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.NAND")]
public class NAND_Uint : ValueFunctionNode<ExecutionContext, uint>
{
	// Null until InitializeSyncMembers runs. Afterwards it refers to the uint output feeding the
	// first operand, if one is connected.
	public SyncRef<INodeValueOutput<uint>> A;

	public SyncRef<INodeValueOutput<uint>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Uint TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node only when none is held. Otherwise it throws. An N that the runtime
	// type can't be cast to gives null while the instance is still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Uint obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Uint();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Null or a wrong runtime type ends here without touching TypedNodeInstance.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NAND_Uint)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two extra inputs, matching cases 0 and 1 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inputs owned by the base class are resolved first. The remaining index is then treated
		// as local: 0 is A and 1 is B.
		ISyncRef InputInternal = base.GetInputInternal(ref index);
		if (InputInternal != null)
		{
			return InputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Neither A nor B matched, so the index is shifted by the two inputs owned here. For
			// example, 3 becomes 1 and null is returned.
			index -= 2;
			return null;
		}
	}

	// A constant non-null true, independent of node state.
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "NAND";

	public NAND_Uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<uint>>();
		B = new SyncRef<INodeValueOutput<uint>>();
	}

	// Slots 0 to 2 are the base members, 3 is A and 4 is B. Reordering changes which member each
	// index means.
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
			return A;
		case 4:
			return B;
		default:
			// Indices outside 0 to 4 throw.
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory equivalent to the parameterless constructor.
	public static NAND_Uint __New()
	{
		return new NAND_Uint();
	}
}
