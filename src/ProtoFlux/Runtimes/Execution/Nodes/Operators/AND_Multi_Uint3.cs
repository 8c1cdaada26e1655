/*
 * Editor-side node carrying a list of uint3 value-output references, bound to a single runtime
 * node of the NodeType type. Instantiate builds that runtime node, AssociateInstanceInternal takes
 * over a matching one built elsewhere, and ClearInstance unbinds it so a later Instantiate can
 * succeed. Operands is created after the base sync members and is exposed both through the
 * input-list walk and as sync member 3.
 */
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Multi_Uint3 : ValueFunctionNode<ExecutionContext, uint3>
{
	public SyncRefList<INodeValueOutput<uint3>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while a runtime node is still bound; ClearInstance has to run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint3();
		TypedNodeInstance = instance;
		// The assignment happens before the cast, so if N does not match, the caller receives null
		// but the instance is still bound.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint3));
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
		// Once the base lists are used up, index 0 means Operands. Any higher index loses one and
		// null is returned, so 3 comes back as 2 for the caller.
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
		Operands = new SyncRefList<INodeValueOutput<uint3>>();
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

	public static AND_Multi_Uint3 __New()
	{
		return new AND_Multi_Uint3();
	}
}
