/*
 * Wraps an asynchronous seven-argument function node as a data-model component, with T0, T1 and T6
 * linked to object outputs and the unmanaged T2 to T5 linked to value outputs, plus one object
 * output for the awaited result. A single runtime node is bound by Instantiate or
 * AssociateInstanceInternal, held in TypedNodeInstance and released by ClearInstance. Input and
 * output indices pass through the base class first, and only the remainder is matched against this
 * class's own members.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Only one runtime node may exist per wrapper; calling again before ClearInstance throws, and
	// a mismatched N gives null while the node remains stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}
	// Rejects with ArgumentException any node that is not exactly this generic type, leaving the
	// current binding unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Seven, kept in step with the Arg0 to Arg6 cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// Once the base class has subtracted its own inputs, remaining 0 to 6 pick Arg0 to Arg6; a
	// remaining 7 becomes 0 and null is returned so the caller can go on to later inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
		{
			return inputInternal;
		}
		switch (index)
		{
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
		default:
			index -= 7;
			return null;
		}
	}
	// One local output: a remaining 0 returns Result, otherwise the index is decreased by one and
	// null returned.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is global::FrooxEngine.ProtoFlux.INodeOutput outputInternal)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	public override string NodeName => "Async Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Base members hold 0 to 4, Arg0 to Arg6 hold 5 to 11 and Result holds 12; out-of-range
	// indices throw, and inserting a field shifts every later number.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => base.Next, 
			4 => base.Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0043<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
