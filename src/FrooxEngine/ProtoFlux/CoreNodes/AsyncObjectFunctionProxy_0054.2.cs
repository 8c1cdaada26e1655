/*
 * Wraps a runtime asynchronous function node of eight arguments and a TResult result in a synced
 * data-model component. T0, T1, T3, T5 and T7 are unmanaged and bind through value outputs, while
 * T2, T4 and T6 bind through object outputs. The class shares its name with the seven-argument
 * class in this document, and the differing number of type parameters keeps the two apart. One
 * runtime node is bound at a time, by Instantiate or AssociateInstanceInternal, and ClearInstance
 * unbinds it.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0: unmanaged
 where T1: unmanaged
 where T3: unmanaged
 where T5: unmanaged
 where T7: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance {
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	// Accepts a node created elsewhere and stores it even when one is already bound, unlike
	// Instantiate. A node of any other type raises ArgumentException and leaves the binding
	// unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	// Only the node reference is dropped, so Instantiate may run again. The argument references
	// and Result keep their state.
	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	// Must equal the number of cases GetInputInternal answers after the base, which is eight here.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// After the base has handled its own inputs, index 0 to 7 returns Arg0 to Arg7 in declaration
	// order. A larger index is reduced by eight and null is returned, so a left-over 9 becomes 1.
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
			case 7:
				return Arg7;
		}
		index -= 8;
		return null;
	}

	// Outputs follow the same scheme with a single own output. A left-over 0 gives Result, and
	// anything else is reduced by one, so 3 becomes 2.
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

	// The base members are created first. The eight argument references and the Result output are
	// only non-null after this call.
	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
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
			12 => Arg7,
			13 => Result,
			_ => throw new ArgumentOutOfRangeException()
		};
	}
	public static AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
		return new AsyncObjectFunctionProxy_0054<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
