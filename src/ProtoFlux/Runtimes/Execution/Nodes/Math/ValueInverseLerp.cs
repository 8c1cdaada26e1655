/*
 * Wraps the generic runtime ValueInverseLerp node as an engine component named Inverse Lerp, with
 * three T input references, From, To and Value. Its output is float rather than T, so for T =
 * float3 the inputs carry float3 values while the output stays a single float. Inputs are ordered
 * From, To, Value: local indexes 0 to 2 in GetInputInternal and members 3 to 5 in GetSyncMember. A
 * runtime instance is held from Instantiate or AssociateInstanceInternal until ClearInstance.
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
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.InverseLerp")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueInverseLerp<T> : ValueFunctionNode<ExecutionContext, float> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> From;

	public SyncRef<INodeValueOutput<T>> To;

	public SyncRef<INodeValueOutput<T>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueInverseLerp<>).MakeGenericType(typeof(T));

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueInverseLerp<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueInverseLerp<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException on a second call unless ClearInstance has first reset the
	// held instance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N val = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueInverseLerp<T>()) as N;
		return val;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueInverseLerp<T> valueInverseLerp)
		{
			TypedNodeInstance = valueInverseLerp;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueInverseLerp<T>)?.ToString());
	}

	// Only forgets the runtime node. The component's input references are left as they are.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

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
			return From;
		case 1:
			return To;
		case 2:
			return Value;
		default:
			// Local index 3 is one past Value and leaves as 0.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Inverse Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new SyncRef<INodeValueOutput<T>>();
		To = new SyncRef<INodeValueOutput<T>>();
		Value = new SyncRef<INodeValueOutput<T>>();
	}

	// Index 6 or higher, or any negative index, throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => From, 
			4 => To, 
			5 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueInverseLerp<T> __New()
	{
		return new ValueInverseLerp<T>();
	}
}
