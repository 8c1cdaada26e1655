/*
 * Keeps a synced list of references to other nodes' long4 outputs as its operands, and creates or
 * adopts one runtime node of the matching runtime type. Instantiate or AssociateInstanceInternal
 * stores that node, ClearInstance drops it, and the index-based lookups expose Operands to the
 * editor.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, long4>
{
	// Created in InitializeSyncMembers, so it is null until that has run.
	public SyncRefList<INodeValueOutput<long4>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Long4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Long4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so one wrapper never holds two
		// runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Long4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Long4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Long4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Long4)?.ToString());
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
		// Whatever index is left after the base lookup counts from this class's lists. 0 selects
		// Operands, and any other value is lowered by one before null is returned, so 2 becomes 1
		// for the caller.
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Long4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<long4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members sit at 0 to 2 and Operands at 3; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static XOR_Multi_Long4 __New()
	{
		return new XOR_Multi_Long4();
	}
}
