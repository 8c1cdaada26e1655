/*
 * Editor-side node that holds a list of uint2 value-output references and is bound to one runtime
 * node of the type that NodeType returns. Instantiate creates that runtime node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it so Instantiate
 * can run again. Operands is created after the base members and is reached two ways: through the
 * input-list walk and as sync member 3.
 */
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.MultiAND")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class AND_Multi_Uint2 : ValueFunctionNode<ExecutionContext, uint2>
{
	public SyncRefList<INodeValueOutput<uint2>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so this editor node never holds
		// two runtime nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint2 instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint2();
		TypedNodeInstance = instance;
		// TypedNodeInstance is set before the cast, so a mismatched N gets null while the new
		// instance stays bound.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.AND_Multi_Uint2));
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
		// Past the base lists, index 0 selects Operands. A larger index is reduced by one and null
		// is returned so the caller keeps counting; for example, 2 comes back as 1.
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
		Operands = new SyncRefList<INodeValueOutput<uint2>>();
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

	public static AND_Multi_Uint2 __New()
	{
		return new AND_Multi_Uint2();
	}
}
