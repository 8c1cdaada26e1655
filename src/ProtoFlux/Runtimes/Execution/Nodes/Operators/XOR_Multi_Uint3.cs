/*
 * Holds a synced list of references to uint3 outputs as operands and manages one runtime node of
 * the matching runtime type. Instantiate builds it once, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance resets so either can run again. Operands is reachable through
 * both index-based lookups.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint3>
{
	// Null until InitializeSyncMembers allocates it.
	public SyncRefList<INodeValueOutput<uint3>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against replacing a live node; call ClearInstance first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint3();
		TypedNodeInstance = obj;
		// The cast to N yields null if N is not compatible, yet the node remains stored.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint3)?.ToString());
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
		// Index 0 after the base lookup is Operands; any higher value is lowered by one, so 4
		// becomes 3, and null is returned.
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Uint3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<uint3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order is fixed: persistent, updateOrder, EnabledField, then Operands at 3.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static XOR_Multi_Uint3 __New()
	{
		return new XOR_Multi_Uint3();
	}
}
