/*
 * Connects a runtime XNOR_Multi_Int node to a component that keeps its inputs as Operands, a list
 * of references to int value outputs. TypedNodeInstance holds the runtime node from Instantiate or
 * AssociateInstanceInternal until ClearInstance, and NodeInstance hands it out untyped. Operands
 * is reported after the base class's input lists and after its three sync members.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXNOR")]
public class XNOR_Multi_Int : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	public SyncRefList<INodeValueOutput<int>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Int);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Int TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) {
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Int node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Int();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only an XNOR_Multi_Int runtime node. Anything else throws ArgumentException, and
		// TypedNodeInstance keeps its previous value.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Int typedInstance) {
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Int)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null) {
			return inputListInternal;
		}
		if (index == 0) {
			return Operands;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "XNOR";

	public XNOR_Multi_Int()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are set up first. Operands is created next, so index 3 of GetSyncMember and
		// index 0 of GetInputListInternal have a list to return once this has run.
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base members and 3 is Operands. Any other index, including a negative
		// one, throws ArgumentOutOfRangeException.
		return index switch {
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static XNOR_Multi_Int __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Multi_Int();
	}
}
