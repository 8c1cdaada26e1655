/*
 * Wraps the runtime evaluation-point node for type T as a synced component with a single input
 * reference, Input, and no outputs of its own. Instantiate builds the runtime node only when none
 * is held, AssociateInstanceInternal accepts an existing one only if it has the matching type, and
 * ClearInstance releases it. Input lookup tries the base class first and resolves relative index 0
 * to Input.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[Grouping("Core.EvaluationPoint")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class ObjectEvaluationPoint<T> : VoidNode<ExecutionContext>
{
	public new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEvaluationPoint<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEvaluationPoint<T>);

	public SyncRef<INodeObjectOutput<T>> Input;

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEvaluationPoint<T>()) as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEvaluationPoint<T> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ObjectEvaluationPoint<T>));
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
		if (index == 0)
		{
			return Input;
		}
		// Any other relative index, for example 3, drops to 2 and null is returned, so the caller
		// can keep counting past this class's single input.
		index--;
		return null;
	}

	public override string NodeName => "Eval Point";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Input = new SyncRef<INodeObjectOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Only indices 0 through 3 are valid, with Input placed after the three base members.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ObjectEvaluationPoint<T> __New()
	{
		return new ObjectEvaluationPoint<T>();
	}
}
