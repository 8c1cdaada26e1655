/*
 * Represents a runtime function-proxy node with two object arguments, six unmanaged value
 * arguments and one object result as a synced data-model node. TypedNodeInstance keeps the one
 * bound runtime node, assigned by Instantiate or AssociateInstanceInternal and reset by
 * ClearInstance, which allows binding again. Input and output lookups let the base class handle
 * low indexes and then map the rest onto Arg0–Arg7 and Result, while GetSyncMember keeps the base
 * members at 0–4 before this class's own.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0618

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arg0 and Arg1 connect to object outputs, while T2–T7, which must be unmanaged, connect to value
/// outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
     where T2 : unmanaged
     where T3 : unmanaged
     where T4 : unmanaged
     where T5 : unmanaged
     where T6 : unmanaged
     where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	/// <summary>
	/// Hides the base property with the exact runtime type, and the private setter confines changes
	/// to the three binding methods below.
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// The lone output, reached at local output index 0.
	/// </summary>
	public NodeObjectOutput<TResult> Result;
	public override N Instantiate<N>()
	{
		// A node already bound makes this throw, so callers clear the instance before creating
		// another.
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var Instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = Instance;
		// Gives null rather than an exception when N cannot hold the created node.
		return Instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The node must match this runtime type with all nine generic arguments, or
		// ArgumentException is thrown.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, TResult> InstanceTyped)
			TypedNodeInstance = InstanceTyped;
		else
			throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Eight argument inputs on top of the base count, matching the eight cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef BaseInput = base.GetInputInternal(ref index);
		if (BaseInput is not null) return BaseInput;
		// After the base range the index is local, so 7 returns Arg7.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// Beyond Arg7 eight is subtracted to give the caller an index relative to the next
			// range, e.g. 10 becomes 2 with null returned.
			default: index -= 8; return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput BaseOutput = base.GetOutputInternal(ref index);
		if (BaseOutput is not null) return BaseOutput;
		// Only Result is added as an output, so 0 returns it and higher indexes are reduced by
		// one.
		if (index == 0) return Result;
		index -= 1; return null;
	}
	public override string NodeName => "Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base members are initialized before the eight argument references and the result, which
		// are created in GetSyncMember order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <summary>
	/// Base members hold 0–4 and this class's members take 5–13 in declaration order, so adding or
	/// moving one shifts every later index; 14 or more throws.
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
		10 => Arg5,
		11 => Arg6,
		12 => Arg7,
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Produces a new data-model wrapper of this class, separate from the runtime node Instantiate
	/// creates.
	/// </summary>
	public static SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0003<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
