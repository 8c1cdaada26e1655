/*
 * Holds a synced list of references to ulong2 outputs as operands and owns at most one runtime
 * node of the matching runtime type. That node is created by Instantiate or taken by
 * AssociateInstanceInternal and released by ClearInstance. Operands is exposed through the
 * input-list and sync-member lookups by index.
 */
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
[Grouping("Core.Operators.MultiXOR")]
public class XOR_Multi_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong2>
{
	// Operand references, created in InitializeSyncMembers.
	public SyncRefList<INodeValueOutput<ulong2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong2 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong2();
		TypedNodeInstance = obj;
		// Returns null when N does not fit the node, though the node stays stored.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any other node type throws ArgumentException, and the current instance stays.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XOR_Multi_Ulong2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts Operands on top of the inherited lists, matching GetInputListInternal.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// A leftover 0 selects Operands; a larger value is lowered by one, e.g. 3 to 2, before
		// null is returned.
		if (index == 0)
		{
			return Operands;
		}
		index--;
		return null;
	}

	public override string NodeName => "XOR";

	public XOR_Multi_Ulong2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<ulong2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Operands is member 3; anything outside 0 to 3 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static XOR_Multi_Ulong2 __New()
	{
		return new XOR_Multi_Ulong2();
	}
}
