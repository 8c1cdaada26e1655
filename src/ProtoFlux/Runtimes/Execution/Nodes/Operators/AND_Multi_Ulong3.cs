/*
 * Editor-side node carrying a list of ulong3 value-output references and tied to one runtime node
 * of the type from NodeType. Instantiate creates the runtime node, AssociateInstanceInternal
 * accepts an existing one of that type, and ClearInstance unties it so that Instantiate can
 * succeed again. Operands is created only after the base sync members and is available through the
 * input-list walk and as sync member 3.
 */
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Multi_Ulong3 : ValueFunctionNode<ExecutionContext, ulong3>
{
	public SyncRefList<INodeValueOutput<ulong3>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while an instance is bound; only ClearInstance frees the slot for a new one.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong3 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong3();
		TypedNodeInstance = instance;
		// The instance is stored ahead of the cast, so an incompatible N yields null yet the node
		// stays bound.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong3));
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
		// Once the base lists are passed, index 0 is Operands. Anything else is decreased by one
		// with a null result, so 1 returns to the caller as 0.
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
		Operands = new SyncRefList<INodeValueOutput<ulong3>>();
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

	public static AND_Multi_Ulong3 __New()
	{
		return new AND_Multi_Ulong3();
	}
}
