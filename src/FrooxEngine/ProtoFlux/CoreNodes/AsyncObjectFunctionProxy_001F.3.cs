/*
 * Provides the data-model side of an asynchronous function proxy node whose delegate takes seven
 * arguments and returns Task<TResult>. Seven SyncRef inputs, matching the delegate's parameters by
 * position, link to other nodes' outputs, and Result carries the object result. Instantiate builds
 * the runtime node or AssociateInstanceInternal binds an existing one; either way it sits in
 * TypedNodeInstance until ClearInstance clears it. Lookups by index for inputs, outputs and sync
 * members take the base class's entries first and this class's entries after them.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creating the runtime node twice throws, so ClearInstance must run before the proxy can
		// instantiate again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> asyncObjectFunctionProxy_001F = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_001F;
		return asyncObjectFunctionProxy_001F as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match accepts only this exact generic node type, and anything else raises an
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>).ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven inputs are added to the base count, one for each case from 0 to 6 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first; a null result means the index now falls in this class's
		// range or beyond it.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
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
			// An index past Arg6 is reduced by seven before null is returned; for example, 8
			// becomes 1.
			index -= 7;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Keeps the shared index in step with GetInputInternal: after the one Result output, the
		// next lookup starts from zero.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_001F()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 reach the base members and 5 to 12 reach the fields in declaration order;
		// an index outside 0 to 12 throws ArgumentOutOfRangeException.
		return index switch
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a fresh proxy with TypedNodeInstance still null.
	public static AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
