/*
 * Exposes an asynchronous six-argument function node to the data model. It differs from the
 * six-argument AsyncValueFunctionProxy in which arguments are unmanaged: here T0 and T4 link to
 * value outputs, and T1, T2, T3 and T5 link to object outputs. Synchronized references name the
 * output feeding each argument, and Result carries the awaited value. Instantiate or
 * AssociateInstanceInternal pairs the proxy with a runtime node, ClearInstance unpairs it, and
 * index lookups run through the base first.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using ProtoFlux.Core;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T0 : unmanaged
	where T4 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// global:: selects the runtime AsyncValueFunctionProxy2 in FrooxEngine.ProtoFlux.CoreNodes
	/// rather than this same-named proxy.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult> instance)
			TypedNodeInstance = instance;
		else
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef baseRef = base.GetInputInternal(ref index);
		if(baseRef != null) return baseRef;
		switch(index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		case 5: return Arg5;
		default:
			// There are six local slots, one for each of Arg0 to Arg5: an index of 6 reaching the
			// switch leaves as 0 for the next level.
			index -= 6;
			return null;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput baseRef = base.GetOutputInternal(ref index);
		if(baseRef != null) return baseRef;
		switch(index)
		{
		// Result is the single output after the base's, so an index of 1 reaching the switch is
		// reduced to 0 and returns null.
		case 0: return Result;
		default:
			index--;
			return null;
		}
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new  NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Index order here is persistent, updateOrder, EnabledField, Next and Method, then the
		// arguments, then Result at 11; keep it in step with the fields when editing.
		case 0: return persistent;
		case 1: return updateOrder;
		case 2: return EnabledField;
		case 3: return Next;
		case 4: return Method;
		case 5: return Arg0;
		case 6: return Arg1;
		case 7: return Arg2;
		case 8: return Arg3;
		case 9: return Arg4;
		case 10: return Arg5;
		case 11: return Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy2<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
