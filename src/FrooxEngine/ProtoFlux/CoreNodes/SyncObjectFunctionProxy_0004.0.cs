/*
 * Wraps a runtime function-proxy node with two unmanaged value arguments, one object argument and
 * one object result as a synced data-model node. A single runtime node is kept in
 * TypedNodeInstance, bound by Instantiate or AssociateInstanceInternal and released by
 * ClearInstance. Lookups defer to the base class and then map the remaining index onto Arg0–Arg2
 * and Result, and GetSyncMember places the base members at 0–4 before this class's own.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0618

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Here T0 and T1 must be unmanaged and use value outputs, while T2 uses an object output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0004<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>>
     where T0 : unmanaged
     where T1 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0004<T0, T1, T2, TResult>);
	/// <summary>
	/// Hides the base property with the exact runtime type, and only this class's binding methods
	/// assign it.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0004<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public NodeObjectOutput<TResult> Result;
	public override N Instantiate<N>()
	{
		// Throws when a node is already bound, so ClearInstance has to run before instantiating
		// again.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var Instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0004<T0, T1, T2, TResult>();
		TypedNodeInstance = Instance;
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only this runtime type with the same four generic arguments, and throws
		// ArgumentException otherwise.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0004<T0, T1, T2, TResult> InstanceTyped)
			TypedNodeInstance = InstanceTyped;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0004<T0, T1, T2, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Three argument inputs are added to the base count, matching the three cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef BaseInput = base.GetInputInternal(ref index);
		if (BaseInput is not null) return BaseInput;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			// Past Arg2 three is subtracted so the caller sees an index relative to the next
			// range; for example 5 becomes 2 and null is returned.
			default: index -= 3; return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput BaseOutput = base.GetOutputInternal(ref index);
		if (BaseOutput is not null) return BaseOutput;
		// Result is the only added output, so 0 returns it and anything larger drops by one.
		if (index == 0) return Result;
		index -= 1; return null;
	}
	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are initialized first, then Arg0–Arg2 and the result in GetSyncMember
		// order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Base members occupy 0–4 and this class's members 5–8, so inserting one shifts every later
	/// index; 9 or more throws.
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
		8 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a fresh instance of this data-model class, not the runtime node from Instantiate.
	/// </summary>
	public static SyncObjectFunctionProxy_0004<T0, T1, T2, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0004<T0, T1, T2, TResult>();
	}
}
