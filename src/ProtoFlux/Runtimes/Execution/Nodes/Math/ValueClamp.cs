/*
 * Wraps the generic runtime ValueClamp node as an engine component named Clamp, with three T input
 * references, Value, Min and Max, and a T output. The three inputs keep one fixed order
 * everywhere. GetInputInternal returns them as local indexes 0, 1 and 2, and GetSyncMember returns
 * them as 3, 4 and 5 after the inherited members. InitializeSyncMembers creates them in that same
 * order. Adding or reordering an input means changing NodeInputCount, both switches and the
 * initializer together.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GenericTypes(GenericTypesAttribute.Group.Arithmetic)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Clamp")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueClamp<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> Value;

	public SyncRef<INodeValueOutput<T>> Min;

	public SyncRef<INodeValueOutput<T>> Max;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueClamp<>).MakeGenericType(typeof(T));

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueClamp<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueClamp<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N val = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueClamp<T>()) as N;
		return val;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueClamp<T> valueClamp)
		{
			TypedNodeInstance = valueClamp;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueClamp<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay equal to the number of cases GetInputInternal handles. Otherwise an indexed lookup
	// would return null for a slot that is counted.
	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return Value;
		case 1:
			return Min;
		case 2:
			return Max;
		default:
			// A local index of 4 is past Max, so it leaves as 1 when null is returned.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Clamp";

	// The base members are set up first. The three references are created here, and the fields are
	// null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<T>>();
		Min = new SyncRef<INodeValueOutput<T>>();
		Max = new SyncRef<INodeValueOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => Value, 
			4 => Min, 
			5 => Max, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueClamp<T> __New()
	{
		return new ValueClamp<T>();
	}
}
