/*
 * Wraps the runtime inequality node for values of type T as a synced component that produces a
 * bool from two object inputs, A and B. Instantiate creates the runtime node only once,
 * AssociateInstanceInternal attaches an existing one of the matching type, and ClearInstance
 * releases it. Input lookup lets the base class claim its indices first and maps what remains to A
 * or B.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Grouping("Core.NotEquals")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ObjectNotEquals<T> : ValueFunctionNode<ExecutionContext, bool>
{
	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectNotEquals<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectNotEquals<T>);

	public SyncRef<INodeObjectOutput<T>> A;

	public SyncRef<INodeObjectOutput<T>> B;

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Always returns true rather than null, taking precedence over the base class's overview-mode
	// choice.
	public override bool? OverrideOverviewMode => true;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectNotEquals<T>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type throws before assignment, so the current instance is left
		// untouched.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectNotEquals<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectNotEquals<T>));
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
		// Relative 0 and 1 pick A and B; any larger index, for example 3, is reduced to 1 and null
		// is returned, matching the two inputs added to NodeInputCount.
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

	public override string NodeName => "!=";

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

	public static ObjectNotEquals<T> __New()
	{
		return new ObjectNotEquals<T>();
	}
}
