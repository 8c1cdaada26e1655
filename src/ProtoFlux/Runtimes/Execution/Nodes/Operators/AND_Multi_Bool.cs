/*
 * Gives a component one variable-length list, Operands, of references to bool value outputs, and
 * ties it to a single runtime AND_Multi_Bool node named AND. The runtime node is created by
 * Instantiate, or bound by AssociateInstanceInternal, and released by ClearInstance. Inputs are a
 * list rather than fixed fields, so this class extends the input-list count and lookup instead of
 * the single-input ones.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiAND")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class AND_Multi_Bool : ValueFunctionNode<ExecutionContext,bool>
{
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Bool TypedNodeInstance { get; private set; }

	public SyncRefList<INodeValueOutput<bool>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Bool);

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws when an instance already exists. The as cast gives null for an incompatible N, and
	/// the new node stays stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Bool result;
		TypedNodeInstance = (result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Bool());
		return result as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only an AND_Multi_Bool is accepted; null or any other node throws and keeps the prior
		// instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Bool typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Bool));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// One list, matching the single index handled in GetInputListInternal.
	/// </summary>
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		// After the base has taken its own lists, index 0 selects Operands. Anything else is
		// decremented and null is returned, for example 2 becomes 1.
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "AND";

	/// <summary>
	/// Operands is created only after the base members exist; before that it is null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<bool>>();
	}

	/// <summary>
	/// Operands is member 3 after the three base members; any other index throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Creates a runtime node without assigning it to TypedNodeInstance.
	/// </summary>
	public static ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Bool __New()
	{
		return new ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Bool();
	}
}
