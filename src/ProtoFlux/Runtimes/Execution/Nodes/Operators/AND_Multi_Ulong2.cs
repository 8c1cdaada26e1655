/*
 * Editor-side node that owns a list of ulong2 value-output references and binds to a single
 * runtime node of the NodeType type. Instantiate makes that runtime node,
 * AssociateInstanceInternal links an existing one of the same type, and ClearInstance releases the
 * link so a new Instantiate is allowed. Operands is created after the base sync members and is
 * reached through the input-list walk and at sync-member index 3.
 */
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Multi_Ulong2 : ValueFunctionNode<ExecutionContext, ulong2>
{
	public SyncRefList<INodeValueOutput<ulong2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// If a runtime node is already bound this throws; ClearInstance must be called before
		// creating another.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong2();
		TypedNodeInstance = instance;
		// Binding precedes the cast, so a non-matching N gives the caller null while the new node
		// remains bound.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Ulong2));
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
		// Beyond the base lists, 0 selects Operands. Higher values drop by one and return null so
		// outer code continues counting; for example, 4 comes back as 3.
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
		Operands = new SyncRefList<INodeValueOutput<ulong2>>();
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

	public static AND_Multi_Ulong2 __New()
	{
		return new AND_Multi_Ulong2();
	}
}
