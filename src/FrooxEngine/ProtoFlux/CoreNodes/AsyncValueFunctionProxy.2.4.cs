/*
 * Exposes an asynchronous seven-argument function node to the data model. Synchronized references
 * name the outputs feeding each argument, and a value output carries the awaited result. T1, T4
 * and T6 are constrained to unmanaged and link to value outputs, while T0, T2, T3 and T5 link to
 * object outputs. The proxy holds at most one runtime node at a time: Instantiate creates it,
 * AssociateInstanceInternal binds it and ClearInstance drops it. Input and output lookups chain
 * through the base by a shared index, which each level reduces by its own count.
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
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T1 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
	where TResult : unmanaged
{
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public NodeValueOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance throws rather than replacing the held node.
		if(TypedNodeInstance != null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binding checks the exact generic node type, so a node with other type arguments is
		// rejected with ArgumentException before TypedNodeInstance is touched.
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
			TypedNodeInstance = instance;
		else
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;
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
		case 6: return Arg6;
		default:
			// There are seven local slots: an index of 9 reaching the switch is not found here and
			// leaves as 2 for the next level.
			index -= 7;
			return null;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput baseRef = base.GetOutputInternal(ref index);
		if(baseRef != null) return baseRef;
		switch(index)
		{
		case 0: return Result;
		default:
			index--;
			return null;
		}
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members are created first, then the arguments in the same order GetSyncMember
		// numbers them, Arg0 to Arg6 and then Result.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new  NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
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
		case 11: return Arg6;
		case 12: return Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// This static factory builds the proxy through its parameterless constructor, without creating
	/// a runtime node.
	/// </summary>
	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
