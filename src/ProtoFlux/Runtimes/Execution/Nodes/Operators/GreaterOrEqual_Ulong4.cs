/*
 * Wraps a runtime comparison node as a component with two synced references, A and B, to ulong4
 * outputs, a bool4 result and the label "≥". Instantiate creates the runtime GreaterOrEqual_Ulong4
 * object and stores it in TypedNodeInstance. AssociateInstanceInternal adopts an existing one
 * instead, and ClearInstance releases it so a new binding is allowed.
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
public class GreaterOrEqual_Ulong4 : ValueFunctionNode<ExecutionContext, bool4>
{
	public SyncRef<INodeValueOutput<ulong4>> A;

	public SyncRef<INodeValueOutput<ulong4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A bound instance blocks another Instantiate; the exception forces a ClearInstance first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong4 result = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong4();
		TypedNodeInstance = result;
		// Returns null if N cannot hold this runtime type, though TypedNodeInstance is already
		// set.
		return result as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong4 greaterOrEqual_Ulong = node as global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong4;
		if (greaterOrEqual_Ulong != null)
		{
			TypedNodeInstance = greaterOrEqual_Ulong;
			return;
		}
		// Null or a mismatched type throws, leaving the previous binding as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Ulong4));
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
			// Leftover indices are lowered by 2 and null returned, for example 6 to 4, so later
			// counting skips A and B.
			index -= 2;
			return null;
		}
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<ulong4>>();
		B = new SyncRef<INodeValueOutput<ulong4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are inherited, 3 is A and 4 is B; anything else throws.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => A,
			4 => B,
			_ => throw new ArgumentOutOfRangeException(),
		};
	}

	public static GreaterOrEqual_Ulong4 __New()
	{
		return new GreaterOrEqual_Ulong4();
	}
}
