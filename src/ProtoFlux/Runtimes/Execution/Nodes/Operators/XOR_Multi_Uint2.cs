/*
 * Holds a synced list of references to uint2 outputs as operands and owns at most one runtime node
 * of the matching runtime type. That node is created by Instantiate or adopted by
 * AssociateInstanceInternal and dropped by ClearInstance. The input-list and sync-member lookups
 * expose Operands by index.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, uint2>
{
	// Operand references, allocated in InitializeSyncMembers after the base members.
	public SyncRefList<INodeValueOutput<uint2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint2 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint2();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any node of another type throws ArgumentException and leaves the stored instance
		// unchanged.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Uint2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts Operands on top of the inherited lists; this must match what GetInputListInternal can
	// return.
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
		// Only reached when neither the base nor Operands matched; e.g. a remaining index of 1
		// leaves as 0 with null.
		index--;
		return null;
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Uint2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<uint2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Operands is member 3, after the three inherited members; indices outside 0 to 3 throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static XOR_Multi_Uint2 __New()
	{
		return new XOR_Multi_Uint2();
	}
}
