/*
 * Wraps a runtime asynchronous function node of eight arguments in a synced data-model component.
 * Each argument is a SyncRef pointing at another node's output. The unmanaged parameters T2, T3,
 * T5 and T7 take value outputs, and T0, T1, T4 and T6 take object outputs. Result carries the
 * awaited TResult as an object output. InitializeSyncMembers creates these members, and
 * Instantiate or AssociateInstanceInternal then binds one runtime node until ClearInstance
 * releases it. Input, output and sync-member lookups ask the base class first and map what remains
 * onto this class's own members.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The component sits in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, while the runtime node has
/// the same name in FrooxEngine.ProtoFlux.CoreNodes. Every reference to the node is therefore
/// written with global:: so it reaches the right type.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Full)]
public class AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2: unmanaged
 where T3: unmanaged
 where T5: unmanaged
 where T7: unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance {
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance throws instead of replacing the bound node. If N does
	// not match the created node, the as cast yields null, but the node is still stored.
	public override N Instantiate<N>() {
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node) {
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance) {
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance() {
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The base gets the index by ref and answers its own inputs first. The index left over then
	// selects Arg0 to Arg7 for 0 to 7. Past that, eight is subtracted before null is returned, so
	// a left-over 10 leaves as 2 for any further lookup.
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

	public AsyncObjectFunctionProxy_0053() {
	}

	protected override void InitializeSyncMembers() {
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Positions 0 to 4 are the base members, 5 to 12 the arguments in order, and 13 the Result.
	// Any other index throws ArgumentOutOfRangeException, so adding a member means extending this
	// table.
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
	public static AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() {
		return new AsyncObjectFunctionProxy_0053<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
