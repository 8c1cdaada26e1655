/*
 * Wraps a runtime asynchronous function node of seven arguments in a synced data-model component,
 * with the awaited TResult exposed through an object output. Arguments for the unmanaged T0, T1,
 * T3 and T5 reference value outputs, and those for T2, T4 and T6 reference object outputs. Sync
 * members are created in InitializeSyncMembers, and a single runtime node is bound through
 * Instantiate or AssociateInstanceInternal until ClearInstance releases it. Index-based lookups
 * defer to the base class before mapping onto Arg0 to Arg6 and Result.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0: unmanaged
 where T1: unmanaged
 where T3: unmanaged
 where T5: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance {
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	// Refuses to run twice while a node is bound, so callers must call ClearInstance before
	// building a fresh one. The created node is returned cast to N.
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	// There are seven argument inputs on top of the base count. With no Arg7 here, both this
	// number and the subtraction in GetInputInternal are seven, not eight.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Once the base has consumed its own inputs, a left-over 0 to 6 picks Arg0 to Arg6. Otherwise
	// seven is subtracted, so a left-over 8 is passed on as 1 with null returned.
	protected override ISyncRef? GetInputInternal(ref int index) {
		var syncRef = base.GetInputInternal(ref index);
		if (syncRef is not null)
			return syncRef;

		switch (index) {
			case 0:
				return Arg0;
			case 1:
				return Arg1;
			case 2:
				return Arg2;
			case 3:
				return Arg3;
			case 4:
				return Arg4;
			case 5:
				return Arg5;
			case 6:
				return Arg6;
		}
		index -= 7;
		return null;
	}

	// A left-over 0 after the base returns Result. Any other index drops by one before null is
	// returned.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index) {
		var baseValue = base.GetOutputInternal(ref index);
		if (baseValue is not null)
			return baseValue;

		if (index == 0)
			return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_0054() {
	}

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// With one argument fewer, Result moves to position 12, while positions 0 to 4 stay the base
	// members. Anything beyond 12 throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) {
		return index switch {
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
			12 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
	}
	// Static factory that simply calls the empty public constructor.
	public static AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult> __New() {
		return new AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
