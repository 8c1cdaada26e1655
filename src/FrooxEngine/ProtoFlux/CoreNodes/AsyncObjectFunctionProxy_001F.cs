/*
 * Provides the data-model side of an asynchronous function proxy node whose delegate takes five
 * arguments and returns Task<TResult>. Each of the five SyncRef inputs links to an object output
 * and supplies the delegate parameter at the same position, and Result is the object output. The
 * runtime node is created by Instantiate or attached by AssociateInstanceInternal, is held in
 * TypedNodeInstance, and is released by ClearInstance. Index lookups for inputs, outputs and sync
 * members count inherited members before this class's own.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node can be created before ClearInstance has run.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> asyncObjectFunctionProxy_001F = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = asyncObjectFunctionProxy_001F;
		return asyncObjectFunctionProxy_001F as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type or type arguments causes an ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The five added inputs correspond to cases 0 to 4 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs are resolved first, and the index left over is matched against Arg0 to
		// Arg4.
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
		default:
			// Indices past Arg4 drop by five so later lookups count from zero; for example, 7
			// becomes 2 and null is returned.
			index -= 5;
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
		// Result takes index 0, and anything higher is lowered by one before null is returned.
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
		Result = new NodeObjectOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The five inherited members come first, then Arg0 to Arg4 and Result at 5 to 10; any
		// other index throws.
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
			10 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_001F<T0, T1, T2, T3, T4, TResult>();
	}
}
