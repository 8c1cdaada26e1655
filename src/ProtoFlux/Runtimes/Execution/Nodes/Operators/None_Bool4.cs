/*
 * Wraps a runtime None_Bool4 node with one bool4 input reference V and a single bool result.
 * Instantiate creates the runtime node, or AssociateInstanceInternal adopts an existing one, and
 * ClearInstance releases it. Positional input and sync member lookups go through the base class's
 * entries first, then V.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Bool.None")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors" })]
public class None_Bool4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
	// Synced link to the node output that supplies the bool4 vector; it is input 0 past the base
	// inputs and sync member index 3.
	public SyncRef<INodeValueOutput<bool4>> V;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Prevents two runtime nodes for one wrapper; ClearInstance allows a fresh one.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool4 none_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool4();
		TypedNodeInstance = none_Bool;
		// The as cast returns null for an N the node does not convert to, while TypedNodeInstance
		// keeps the node.
		return none_Bool as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A non-matching node type throws ArgumentException; a matching one replaces whatever was
		// bound.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool4 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The base returned null, so index 0 here is V.
		if (index == 0)
		{
			return V;
		}
		// Subtracting the one input leaves the index relative to whatever range follows; 3 becomes
		// 2.
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "None";

	public None_Bool4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<bool4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 2 are base members and 3 is V; out-of-range indexes throw
		// ArgumentOutOfRangeException.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return V;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static None_Bool4 __New()
	{
		return new None_Bool4();
	}
}
