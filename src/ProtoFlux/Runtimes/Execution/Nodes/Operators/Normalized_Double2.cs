/*
 * Wraps a runtime Normalized_Double2 node, shown as "Normalize", with one double2 input reference
 * A and a double2 result. Instantiate or AssociateInstanceInternal binds the runtime node and
 * ClearInstance unbinds it. Input and sync member indexes are resolved against the base class's
 * members before A.
 */
using System;
using System.Runtime.CompilerServices;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Grouping("Core.Operators.Normalized")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Vectors" })]
public class Normalized_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
	// Synced link to the node output that supplies the double2 vector; it is input 0 after the
	// base inputs and sync member index 3.
	public SyncRef<INodeValueOutput<double2>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may exist per wrapper until ClearInstance clears it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double2 normalized_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double2();
		TypedNodeInstance = normalized_Double;
		// If N does not match the node type, the as cast returns null even though the instance is
		// stored.
		return normalized_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Replaces any current binding without the guard in Instantiate; a wrong node type throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double2 instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Normalized_Double2)?.ToString());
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
		// This runs only after the base returned null; 0 is A.
		if (index == 0)
		{
			return A;
		}
		// Removing this class's single input keeps the index relative, so an index of 1 leaves 0
		// for a caller further on.
		index--;
		return null;
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "Normalize";

	public Normalized_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 maps to A after the three base members; other values throw.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return A;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that returns a new wrapper through the parameterless constructor.
	public static Normalized_Double2 __New()
	{
		return new Normalized_Double2();
	}
}
