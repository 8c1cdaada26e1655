/*
 * Wraps the runtime Pack_Bool2 node, which produces a bool2 from two bool inputs, X and Y. The
 * inputs are SyncRef fields created in InitializeSyncMembers. GetInputInternal reaches them by
 * position after the base inputs, and GetSyncMember reaches them at sync indices 3 and 4.
 * TypedNodeInstance holds the single runtime node, set by Instantiate or AssociateInstanceInternal
 * and cleared by ClearInstance.
 */
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Listed under the Packing category rather than Matrix, and grouped under the Pack2 key instead of
/// the row or column keys.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Packing" })]
[GroupingAttribute("Core.Operators.Pack2")]
public class Pack_Bool2 : ValueFunctionNode<ExecutionContext, bool2>
{
	public SyncRef<INodeValueOutput<bool>> X;

	public SyncRef<INodeValueOutput<bool>> Y;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs, X and Y, beyond the base count, matching the two cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return X;
		case 1:
			return Y;
		default:
			// With no match the index drops by 2, so 4 returns as 2 alongside null.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Pack xy";

	public Pack_Bool2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		X = new SyncRef<INodeValueOutput<bool>>();
		Y = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// X sits at 3 and Y at 4 after the three base members, and any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => X, 
			4 => Y, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Pack_Bool2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.Pack_Bool2();
	}
}
