/*
 * Wraps a runtime None_Bool2 node, taking one bool2 input reference V and producing a single bool,
 * so a two-component vector becomes one value. Instantiate or AssociateInstanceInternal binds the
 * runtime node and ClearInstance drops it. Index lookups for inputs and sync members consult the
 * base class first and then V.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Bool.None")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors" })]
public class None_Bool2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
	// Synced link to the node output that supplies the bool2 vector; it is input 0 after the base
	// inputs and sync member index 3.
	public SyncRef<INodeValueOutput<bool2>> V;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A wrapper creates at most one runtime node until ClearInstance resets it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool2 none_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool2();
		TypedNodeInstance = none_Bool;
		// For an N that the node cannot be cast to, this returns null while keeping the stored
		// instance.
		return none_Bool as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts an existing node, replacing any current one; a node of the wrong type throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.None_Bool2)?.ToString());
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
		// This is reached when the base returned null, so 0 is this class's only input.
		if (index == 0)
		{
			return V;
		}
		// Removing the one input consumed here keeps the index relative for later callers; an
		// index of 2 leaves 1.
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "None";

	public None_Bool2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		V = new SyncRef<INodeValueOutput<bool2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 follows the three base members; every other index throws.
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

	public static None_Bool2 __New()
	{
		return new None_Bool2();
	}
}
