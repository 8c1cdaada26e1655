/*
 * Wraps the runtime equality node for values of type T as a synced component that yields a bool
 * from two object inputs, A and B. The runtime node is created once by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it. Input lookup defers to the base class
 * first, then maps the leftover index to A or B.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Grouping("Core.Equals")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ObjectEquals<T> : ValueFunctionNode<ExecutionContext, bool>
{
	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEquals<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEquals<T>);

	public SyncRef<INodeObjectOutput<T>> A;

	public SyncRef<INodeObjectOutput<T>> B;

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Always returns true rather than null, replacing whatever overview-mode choice the base class
	// would make.
	public override bool? OverrideOverviewMode => true;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEquals<T>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type throws before assignment, so the current instance stays as it
		// was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEquals<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEquals<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Relative 0 and 1 pick A and B; a larger index, say 4, is reduced to 2 and null is
		// returned, which is why NodeInputCount adds exactly two.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "==";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeObjectOutput<T>>();
		B = new SyncRef<INodeObjectOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// A and B follow the three base members at 3 and 4; any index past 4 throws.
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

	public static ObjectEquals<T> __New()
	{
		return new ObjectEquals<T>();
	}
}
