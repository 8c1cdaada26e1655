/*
 * Generic engine-side base for Delta nodes over physical-quantity types. It appends one input
 * reference, Value, after the inputs ValueFunctionUpdateBase exposes, and reports the generic
 * runtime node type; subclasses fix T and the concrete runtime node.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GenericTypes(GenericTypesAttribute.Group.PhysicalQuantities)]
[Grouping("Engine.Operators.Delta")]
public abstract class DeltaBase<T> : ValueFunctionUpdateBase<T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.DeltaBase<T>);

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Base inputs are tried first. When the base returns null, index is left relative to this
	// class, so 0 selects Value; any other index drops by one so that a further subclass counts
	// from its own zero.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		 ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		if (index == 0)
		{
			return Value;
		}
		index--;
		return null;
	}

	public override string NodeName => "Delta";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<T>>();
	}
}
