/*
 * Keeps a synced list of references to uint outputs as operands and binds one runtime node of the
 * matching runtime type, either a newly created one (Instantiate) or a given one
 * (AssociateInstanceInternal). ClearInstance releases it, and the input-list and sync-member
 * lookups reach Operands by index.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Uint : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint>
{
	public SyncRefList<INodeValueOutput<uint>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while a node is still stored; ClearInstance must run first before a new one can
		// be made.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint();
		TypedNodeInstance = obj;
		// The node is stored even when N does not fit it and the as cast yields null.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The extra one is Operands, the only list this class adds; GetInputListInternal must stay in
	// step with it.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// After the base lookup, 0 means Operands, and a larger index drops by one (3 becomes 2)
		// before null is returned.
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Uint()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<uint>>();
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

	public static XOR_Multi_Uint __New()
	{
		return new XOR_Multi_Uint();
	}
}
