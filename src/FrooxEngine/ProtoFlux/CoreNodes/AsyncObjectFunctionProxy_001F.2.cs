/*
 * Provides the data-model side of an asynchronous function proxy node whose delegate takes six
 * arguments and returns Task<TResult>. Six SyncRef inputs, ordered like the delegate's parameters,
 * link to upstream outputs, and Result is the single object output. Instantiate creates the
 * runtime node, or AssociateInstanceInternal attaches an existing one; it is stored in
 * TypedNodeInstance until ClearInstance drops it. Input, output and sync-member indices count the
 * base class's members first and this class's members after them.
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
public class AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node while one is still held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> asyncObjectFunctionProxy_001F = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_001F;
		return asyncObjectFunctionProxy_001F as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The node must be exactly this generic type with these type arguments, or an
		// ArgumentException is thrown.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>).ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The six extra inputs here must match the cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs come first; when the base returns null, the switch reads the remaining
		// index as Arg0-based.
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
		default:
			// An index beyond Arg5 loses six so that callers further along see their own
			// numbering; for example, 9 becomes 3 and null is returned.
			index -= 6;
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
		// Any index other than 0 is lowered by one for the next lookup.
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
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Members 0 to 4 are inherited and 5 to 11 follow the field order, so the arms must stay
		// in step with the declarations.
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
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new proxy with no runtime node attached.
	public static AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
