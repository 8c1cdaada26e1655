/*
 * Exposes an asynchronous six-argument function node to the data model. Synchronized references
 * name the node output that feeds each argument, and a value output carries the awaited result.
 * Arguments whose types are constrained to unmanaged, T1 and T4, link to value outputs, and the
 * others link to object outputs. Instantiate pairs the proxy with a new runtime node,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops the pairing. Inputs and
 * outputs are found by index, with this class's members numbered after its base's.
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
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T1 : unmanaged
	where T4 : unmanaged
	where TResult : unmanaged
{
	/// <summary>
	/// The global:: path reaches the runtime node in FrooxEngine.ProtoFlux.CoreNodes, because the
	/// bare name would resolve to this proxy class, which shares it.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeValueOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = instance;
		// TypedNodeInstance is set before the cast, so if N cannot hold this node the caller gets
		// null while the proxy still counts as instantiated.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> instance)
			TypedNodeInstance = instance;
		else
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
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
			// On a miss the six local slots are subtracted so the remaining offset passes on: an
			// index of 8 reaching the switch leaves as 2.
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
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new  NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Positions are fixed, with base members at 0 to 4, arguments at 5 to 10 and the result at 11,
	/// so inserting an argument moves every later index.
	/// </summary>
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
		case 11: return Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
