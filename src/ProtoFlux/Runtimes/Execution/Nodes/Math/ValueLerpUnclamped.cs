/*
 * Wraps the generic runtime ValueLerpUnclamped node as an engine component named Lerp (unclamped).
 * It has the same shape as the Lerp component: From and To inputs of type T, a Lerp input of type
 * float, and a T output. Unlike Lerp and Inverse Lerp, it carries no FeatureUpgradeReplacement
 * attribute. Inputs are ordered From, To, Lerp wherever they are indexed. The component holds at
 * most one runtime instance, created by Instantiate or adopted by AssociateInstanceInternal and
 * dropped by ClearInstance.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GenericTypes(GenericTypesAttribute.Group.Arithmetic)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
[Grouping("Core.Math.LerpUnclamped")]
public class ValueLerpUnclamped<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> From;

	public SyncRef<INodeValueOutput<T>> To;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerpUnclamped<>).MakeGenericType(typeof(T));

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerpUnclamped<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerpUnclamped<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Stores the new runtime node before casting it to N. Even a failed cast that returns null
	// leaves the instance held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N val = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerpUnclamped<T>()) as N;
		return val;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerpUnclamped<T> valueLerpUnclamped)
		{
			TypedNodeInstance = valueLerpUnclamped;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerpUnclamped<T>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 3 added here is both the number of cases GetInputInternal answers and the amount it
	// subtracts on a miss.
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
			return Lerp;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Lerp (unclamped)";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new SyncRef<INodeValueOutput<T>>();
		To = new SyncRef<INodeValueOutput<T>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	// Members 0 to 2 are inherited. Members 3 to 5 follow the same From, To, Lerp order as the
	// inputs.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent, 
			1 => this.updateOrder, 
			2 => this.EnabledField, 
			3 => From, 
			4 => To, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ValueLerpUnclamped<T> __New()
	{
		return new ValueLerpUnclamped<T>();
	}
}
