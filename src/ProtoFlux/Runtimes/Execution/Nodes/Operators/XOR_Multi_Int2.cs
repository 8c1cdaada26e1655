/*
 * Keeps a synced list of references to int2 value outputs as the operands of a node named XOR, and
 * tracks the one runtime node object paired with it. Instantiate creates that object, or
 * AssociateInstanceInternal binds an existing one. ClearInstance releases it. The index lookups
 * expose Operands to callers.
 */
using System;
using System.ComponentModel;
using FrooxEngine;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using Elements.Quantity;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Nodes;
using ProtoFlux.Nodes.FrooxEngine;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Int2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int2>
{
	public SyncRefList<INodeValueOutput<int2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Int2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Int2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate throws until ClearInstance has set the instance back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Int2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Int2();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other node type throws ArgumentException and leaves the current instance as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Int2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Int2)?.ToString());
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
		// This switch is reached only when the base returned null. Index 0 then selects Operands,
		// and any other value drops by 1 so the caller gets it relative to later lists; for
		// example, 4 leaves as 3.
		switch (index)
		{
		case 0:
			return Operands;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Int2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<int2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are the base members and 3 is Operands; any other index throws.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static XOR_Multi_Int2 __New()
	{
		return new XOR_Multi_Int2();
	}
}
