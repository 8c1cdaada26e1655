/*
 * Editor-side node with a list of uint4 value-output references, paired with one runtime node of
 * the type NodeType names. Instantiate creates the runtime node, AssociateInstanceInternal binds
 * an existing one of that type, and ClearInstance drops the binding so Instantiate may be called
 * again. Operands is created only after the base sync members and is found through the input-list
 * walk and at sync-member index 3.
 */
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Multi_Uint4 : ValueFunctionNode<ExecutionContext, uint4>
{
	public SyncRefList<INodeValueOutput<uint4>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against double creation: a bound instance makes this throw until ClearInstance
		// clears it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint4();
		TypedNodeInstance = instance;
		// Because the instance is stored first, an N that does not fit yields null while
		// TypedNodeInstance keeps the node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint4));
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
		// After the base lists, 0 is Operands; otherwise the index shrinks by one and null signals
		// "not here", e.g. 1 becomes 0.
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
		Operands = new SyncRefList<INodeValueOutput<uint4>>();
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

	public static AND_Multi_Uint4 __New()
	{
		return new AND_Multi_Uint4();
	}
}
