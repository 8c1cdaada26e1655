/*
 * Mirrors a runtime OR_Multi_Ulong4 node in synchronized form, keeping its inputs as a list of
 * references to ulong4 outputs and one runtime instance in TypedNodeInstance. The instance comes
 * from Instantiate or AssociateInstanceInternal and stays until ClearInstance. Input lists and
 * sync members are resolved by index after the base class has had its turn.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiOR")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class OR_Multi_Ulong4 : ValueFunctionNode<ExecutionContext, ulong4>
{
	public SyncRefList<INodeValueOutput<ulong4>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Ulong4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Ulong4 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Ulong4();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match both checks the type and binds the variable; null and mismatched nodes
		// reach the throw.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Ulong4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Ulong4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay in step with GetInputListInternal: the extra 1 is the Operands list.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList syncList = base.GetInputListInternal(ref index);
		if (syncList != null)
		{
			return syncList;
		}
		// Index is read as local once the base returned null, so 0 selects Operands.
		if (index == 0)
		{
			return Operands;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "OR";

	public OR_Multi_Ulong4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members are set up before the operand list is created.
		Operands = new SyncRefList<INodeValueOutput<ulong4>>();
	}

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
			return Operands;
		default:
			// Only 0 to 3 are valid here; other indices throw.
			throw new ArgumentOutOfRangeException();
		}
	}

	public static OR_Multi_Ulong4 __New()
	{
		return new OR_Multi_Ulong4();
	}
}
