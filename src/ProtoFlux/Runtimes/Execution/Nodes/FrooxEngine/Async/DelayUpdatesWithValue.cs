/*
 * Same shape as DelayUpdatesWithObject<T>, but for unmanaged T. The Value input references an
 * INodeValueOutput<T> and DelayedValue is a NodeValueOutput<T>, both added after the DelayUpdates
 * inputs and outputs. The GenericTypes attribute marks it with the EnginePrimitivesAndEnums group.
 * One runtime DelayUpdatesWithValue<T> node is created or adopted per wrapper, and the positional
 * lookups let the base claim its indices before checking this node's single input and output.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Data;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async", "ProtoFlux/Runtimes/Execution/Nodes/Flow/Async" })]
[Grouping("Engine.UpdatesDelayWithData")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.UpdatesDelayWithValue", null)]
public class DelayUpdatesWithValue<T> : DelayUpdates where T : unmanaged
{
	// This uses a value-output reference because T is unmanaged, unlike the object-output
	// reference in the reference-type variant.
	public SyncRef<INodeValueOutput<T>> Value;

	public NodeValueOutput<T> DelayedValue;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithValue<T>);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithValue<T> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiation happens once per wrapper; ClearInstance resets TypedNodeInstance so that a
		// new runtime node can be made.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithValue<T> delayUpdatesWithValue = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithValue<T>();
		TypedNodeInstance = delayUpdatesWithValue;
		return delayUpdatesWithValue as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the runtime DelayUpdatesWithValue<T> with the same T, or a subclass, is accepted. A
		// node built for int handed to a float wrapper therefore throws ArgumentException.
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithValue<T> delayUpdatesWithValue = node as global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithValue<T>;
		if (delayUpdatesWithValue != null)
		{
			TypedNodeInstance = delayUpdatesWithValue;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async.DelayUpdatesWithValue<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// These +1 counts must stay in step with the single slot in GetInputInternal and
	// GetOutputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base has consumed its inputs, a remaining index of 0 gives Value; a remaining
		// 1 is reduced to 0 and returns null.
		if (index == 0)
		{
			return Value;
		}
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// The single output works the same way: remaining 0 returns DelayedValue, and anything
		// else is lowered by one.
		if (index == 0)
		{
			return DelayedValue;
		}
		index -= 1;
		return null;
	}

	// This shares the display name and grouping key with the object variant.
	public override string NodeName => "Updates Delay with Data";

	public static DelayUpdatesWithValue<T> __New()
	{
		return new DelayUpdatesWithValue<T>();
	}

	protected override void InitializeSyncMembers()
	{
		// The base call runs first so that the inherited members are set up along with Value and
		// DelayedValue.
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<T>>();
		DelayedValue = new NodeValueOutput<T>();
	}

	// The layout matches DelayUpdatesWithObject<T> slot for slot: inherited members at 0 to 5,
	// Value at 6 and DelayedValue at 7.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return OnTriggered;
		case 5: return Updates;
		case 6: return Value;
		case 7: return DelayedValue;
		default: throw new ArgumentOutOfRangeException();
		}
	}
}
