/*
 * Wraps the generic runtime ValueMaxMulti node as an engine component named Max, which takes a
 * variable number of T inputs through one list, Operands, and produces a T output. It exposes an
 * input list rather than single input references. It therefore overrides NodeInputListCount and
 * GetInputListInternal instead of the input count and lookup used by the other components. The
 * list is created in InitializeSyncMembers and sits at sync member index 3.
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
[Grouping("Core.Math.MultiMax")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueMaxMulti<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	public SyncRefList<INodeValueOutput<T>> Operands;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMaxMulti<>).MakeGenericType(typeof(T));

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMaxMulti<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMaxMulti<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N val = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMaxMulti<T>()) as N;
		return val;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMaxMulti<T> valueMaxMulti)
		{
			TypedNodeInstance = valueMaxMulti;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueMaxMulti<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Counts lists, not operands: the one list is added to the base count however many references
	// it holds.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	// Asks the base first. If the base returns null, local index 0 is Operands, and any other
	// index is lowered by one before null is returned, so 2 leaves as 1.
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		switch (index)
		{
		case 0:
			return Operands;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Max";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<T>>();
	}

	// Any index past 3 throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueMaxMulti<T> __New()
	{
		return new ValueMaxMulti<T>();
	}
}
