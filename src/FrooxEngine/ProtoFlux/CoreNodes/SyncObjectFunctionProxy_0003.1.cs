/*
 * Exposes a runtime function-proxy node with two object arguments, three unmanaged value arguments
 * and one object result as a synced data-model node. Instantiate or AssociateInstanceInternal
 * binds the single runtime node kept in TypedNodeInstance, and ClearInstance releases it so
 * another can be bound. Input and output lookups ask the base class first, then map the remaining
 * index onto Arg0–Arg4 and Result, while GetSyncMember lists the base members at 0–4 ahead of this
 * class's own.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0618

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arg0 and Arg1 link to object outputs, while T2–T4, which must be unmanaged, link to value
/// outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>>
     where T2 : unmanaged
     where T3 : unmanaged
     where T4 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>);
	/// <summary>
	/// Hides the base property with the exact runtime node type, and the private setter means only
	/// Instantiate, AssociateInstanceInternal and ClearInstance change the binding.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public NodeObjectOutput<TResult> Result;
	public override N Instantiate<N>()
	{
		// Only one runtime node can be bound at a time, so ClearInstance has to run before a
		// second call or this throws.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var Instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = Instance;
		// The as cast yields null instead of throwing when N is not a type the new node can be
		// viewed as.
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node with other generic arguments or of another kind is rejected, so the typed
		// property never holds the wrong shape.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> InstanceTyped)
			TypedNodeInstance = InstanceTyped;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Adds the five argument inputs to the base count, matching the five cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef BaseInput = base.GetInputInternal(ref index);
		if (BaseInput is not null) return BaseInput;
		// The index now counts from this class's first input, so 3 returns Arg3.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			// Past Arg4 the five inputs are subtracted so the caller sees an index relative to the
			// next range; for example 7 becomes 2 and null is returned.
			default: index -= 5; return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput BaseOutput = base.GetOutputInternal(ref index);
		if (BaseOutput is not null) return BaseOutput;
		// Result is the only output added here, so 0 maps to it and any larger index is shifted
		// down by one.
		if (index == 0) return Result;
		index -= 1; return null;
	}
	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are initialized first, then the argument references and the result output
		// in the same order GetSyncMember lists them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Positions are fixed, with base members at 0–4 and this class's members from 5 on, so
	/// inserting a member shifts every later index; 11 or more throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		7 => Arg2,
		8 => Arg3,
		9 => Arg4,
		10 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Builds a new instance of this data-model class itself, not the runtime node that Instantiate
	/// creates.
	/// </summary>
	public static SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, TResult>();
	}
}
