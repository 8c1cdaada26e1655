/*
 * Wraps the generic runtime ValueLerp node as an engine component named Lerp, with a T output and
 * three input references: From and To of type T, and Lerp of type float. The float input stays
 * float for every T, so a ValueLerp<float4> still takes a single float factor. The inputs keep the
 * order From, To, Lerp across GetInputInternal, GetSyncMember and InitializeSyncMembers. One
 * runtime instance is held at a time, from Instantiate or AssociateInstanceInternal until
 * ClearInstance.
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
[Grouping("Core.Math.Lerp")]
[FeatureUpgradeReplacement("ColorManagement", 0, "color", "colorX")]
public class ValueLerp<T> : ValueFunctionNode<ExecutionContext, T> where T : unmanaged
{
	public SyncRef<INodeValueOutput<T>> From;

	public SyncRef<INodeValueOutput<T>> To;

	public SyncRef<INodeValueOutput<float>> Lerp;

	// MakeGenericType closes the open runtime type over T, so T = float2 yields the runtime
	// ValueLerp<float2>.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerp<>).MakeGenericType(typeof(T));

	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerp<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerp<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		N val = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerp<T>()) as N;
		return val;
	}

	// Binds a runtime node that already exists. A node closed over a different T fails the test
	// and throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerp<T> valueLerp)
		{
			TypedNodeInstance = valueLerp;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.ValueLerp<T>)?.ToString());
	}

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
			return Lerp;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Lerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		From = new SyncRef<INodeValueOutput<T>>();
		To = new SyncRef<INodeValueOutput<T>>();
		// Lerp is created with a float element type, unlike From and To.
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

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

	public static ValueLerp<T> __New()
	{
		return new ValueLerp<T>();
	}
}
