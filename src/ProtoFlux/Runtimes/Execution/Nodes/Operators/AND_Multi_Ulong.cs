/*
 * Editor-side node keeping a list of ulong value-output references and bound to one runtime node
 * of the NodeType type. Instantiate creates that node, AssociateInstanceInternal adopts an
 * existing matching node, and ClearInstance unbinds it so Instantiate can run once more. Operands
 * is built after the base members and is exposed through the input-list walk and as the fourth
 * sync member, at index 3.
 */
using System;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Multi_Ulong : ValueFunctionNode<ExecutionContext, ulong>
{
	public SyncRefList<INodeValueOutput<ulong>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling again before ClearInstance throws rather than replacing the bound node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong();
		TypedNodeInstance = instance;
		// The node is bound before the cast, so a wrong N returns null even though
		// TypedNodeInstance now holds the instance.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong));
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
		// With the base lists skipped, index 0 returns Operands. Any other index is lowered by one
		// and null is returned, so index 2 reaches the caller as 1.
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "AND";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<ulong>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AND_Multi_Ulong __New()
	{
		return new AND_Multi_Ulong();
	}
}
