/*
 * Keeps a synced list of references to ulong outputs as operands and binds one runtime node of the
 * matching runtime type. Instantiate creates that node once, AssociateInstanceInternal adopts one,
 * and ClearInstance releases it. The index lookups for input lists and sync members both reach
 * Operands.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Ulong : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong>
{
	// Null before InitializeSyncMembers runs.
	public SyncRefList<INodeValueOutput<ulong>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Repeat calls throw while a node is held, so ClearInstance must come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// After the base lookup, a remaining 0 means Operands; other values drop by one (2 to 1)
		// and null is returned.
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Ulong()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<ulong>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Operands sits at 3 after the three inherited members; other indices throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory for a new wrapper that holds no runtime node yet.
	public static XOR_Multi_Ulong __New()
	{
		return new XOR_Multi_Ulong();
	}
}
