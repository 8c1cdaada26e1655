/*
 * Packages a runtime comparison node as a component with two synced references, A and B, to ulong3
 * outputs, a bool3 result and the "≥" label. Binding happens through Instantiate, which creates a
 * runtime GreaterOrEqual_Ulong3, or AssociateInstanceInternal, which adopts one. ClearInstance
 * undoes the binding. Inputs and sync members both expose A and B by number.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.GreaterOrEqual")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_Ulong3 : ValueFunctionNode<ExecutionContext, bool3>
{
	public SyncRef<INodeValueOutput<ulong3>> A;

	public SyncRef<INodeValueOutput<ulong3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may be bound; a repeat call without ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong3 result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong3();
		TypedNodeInstance = result;
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong3 greaterOrEqual_Ulong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong3;
		if (greaterOrEqual_Ulong != null)
		{
			TypedNodeInstance = greaterOrEqual_Ulong;
			return;
		}
		// Rejects null and foreign node types; the existing instance, if any, stays bound.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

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
			return A;
		case 1:
			return B;
		default:
			// Unclaimed indices above 1 drop by 2 so the count continues past these inputs; 4
			// becomes 2 and null is returned.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong3>>();
		B = new SyncRef<INodeValueOutput<ulong3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Placed first, this label still only catches indices other than 0 to 4, throwing for
		// them.
		default:
			throw new ArgumentOutOfRangeException();
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		// A and B follow the inherited members at 0 to 2.
		case 3:
			return A;
		case 4:
			return B;
		}
	}

	public static GreaterOrEqual_Ulong3 __New()
	{
		return new GreaterOrEqual_Ulong3();
	}
}
