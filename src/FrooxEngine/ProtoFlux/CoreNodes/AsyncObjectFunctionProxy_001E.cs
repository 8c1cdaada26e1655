/*
 * Provides the data-model side of an asynchronous function proxy node whose delegate takes eight
 * arguments and returns Task<TResult>. Eight SyncRef inputs, one for each delegate parameter in
 * order, hold links to other nodes' outputs, and Result is the single object output. The matching
 * runtime node is either created by Instantiate or attached by AssociateInstanceInternal, is kept
 * in TypedNodeInstance, and is released by ClearInstance. Input, output and sync-member lookups
 * place this class's members after those of the base class, so every index counts the inherited
 * members first.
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
public class AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A proxy holds one runtime node at a time, so a second call throws until ClearInstance
		// resets the property.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncObjectFunctionProxy_001E = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_001E;
		return asyncObjectFunctionProxy_001E as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any other node type, including this class with different type arguments, is rejected
		// with an ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The eight added inputs must match the cases handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own inputs first, and the switch below treats the index that
		// call leaves behind as starting at Arg0.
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
		case 7:
			return Arg7;
		default:
			// An unmatched index is shifted past these eight inputs so that later lookups count
			// from their own zero; for example, 10 becomes 2 and null is returned.
			index -= 8;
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
		// Index 0 maps to Result, and any other index is reduced by one; for example, 3 becomes 2
		// and null is returned.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncObjectFunctionProxy_001E()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are the inherited members and 5 to 13 are this class's, in declaration
		// order, so reordering changes which member each index reaches.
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
			12 => Arg7, 
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a new, uninstantiated proxy.
	public static AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
