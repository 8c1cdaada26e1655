/*
 * Keeps a synced list of references to ulong3 outputs as operands and links to one runtime node of
 * the matching runtime type. Instantiate creates the node once, AssociateInstanceInternal adopts a
 * given one, and ClearInstance resets the link. Both index lookups and the list count include
 * Operands.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Ulong3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong3>
{
	// Allocated in InitializeSyncMembers after the base call.
	public SyncRefList<INodeValueOutput<ulong3>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is already held; clear it first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong3();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only this exact runtime node type is accepted; others throw and leave the instance
		// unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Includes Operands, the one list this class adds.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Skips past Operands, e.g. 2 becomes 1, so the caller sees that the index lies beyond
		// this class.
		index--;
		return null;
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Ulong3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<ulong3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Three inherited members come first, then Operands at 3.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static XOR_Multi_Ulong3 __New()
	{
		return new XOR_Multi_Ulong3();
	}
}
