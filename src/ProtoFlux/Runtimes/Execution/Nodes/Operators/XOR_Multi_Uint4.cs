/*
 * Holds a synced list of references to uint4 outputs as operands and links to one runtime node of
 * the matching runtime type. The link is set by Instantiate or AssociateInstanceInternal and
 * cleared by ClearInstance. The input-list count and the two index lookups all account for
 * Operands.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint4>
{
	// Allocated in InitializeSyncMembers after the inherited members are set up.
	public SyncRefList<INodeValueOutput<uint4>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node per wrapper; a repeat call throws until ClearInstance runs.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A mismatched node type throws and keeps the current instance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The one added list is Operands; keep this in step with GetInputListInternal.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		if (index == 0)
		{
			return Operands;
		}
		// Moves a leftover index past Operands, e.g. 1 becomes 0, so the caller knows this class
		// did not match it.
		index--;
		return null;
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Uint4()
	{
	}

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

	public static XOR_Multi_Uint4 __New()
	{
		return new XOR_Multi_Uint4();
	}
}
