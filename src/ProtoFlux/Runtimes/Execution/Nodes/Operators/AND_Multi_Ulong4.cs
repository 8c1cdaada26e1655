/*
 * Editor-side node that keeps a list of ulong4 value-output references and is paired with one
 * runtime node of the NodeType type. Instantiate builds the runtime node,
 * AssociateInstanceInternal binds an existing one of that type, and ClearInstance removes the
 * binding so Instantiate may run again. Operands is created after the base members and is exposed
 * through the input-list walk and at sync-member index 3.
 */
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Multi_Ulong4 : ValueFunctionNode<ExecutionContext, ulong4>
{
	public SyncRefList<INodeValueOutput<ulong4>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A bound runtime node makes a second call throw; clear it with ClearInstance first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong4();
		TypedNodeInstance = instance;
		// Because the node is bound before the cast, a mismatched N returns null while
		// TypedNodeInstance still holds it.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong4));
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
		// After the base lists, index 0 gives Operands. Larger indices are cut by one and null is
		// returned so counting continues outward; for example, 3 is handed back as 2.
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
		Operands = new SyncRefList<INodeValueOutput<ulong4>>();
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

	public static AND_Multi_Ulong4 __New()
	{
		return new AND_Multi_Ulong4();
	}
}
