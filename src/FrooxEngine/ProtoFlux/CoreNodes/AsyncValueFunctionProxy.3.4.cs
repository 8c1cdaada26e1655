/*
 * Exposes an asynchronous eight-argument function node to the data model. Each argument is a
 * synchronized reference to the node output that supplies it, and Result is the value output for
 * the awaited result. T1, T4, T6 and T7 are unmanaged and take value outputs, and the remaining
 * four take object outputs. Instantiate creates and stores the runtime node,
 * AssociateInstanceInternal stores an existing one, and ClearInstance empties the slot that both
 * fill. Inputs and outputs are reached by index, with the base's members first and this class's
 * after them.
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
public class AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T1 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
	where TResult : unmanaged
{
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	/// <summary>
	/// The untyped view reads the same slot, so it is null until one of the two pairing paths runs,
	/// and null again after ClearInstance.
	/// </summary>
	public override INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override N Instantiate<N>()
	{
		if(TypedNodeInstance != null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");

		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		// If N cannot hold this node, the as cast yields null although TypedNodeInstance is
		// already set.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
			TypedNodeInstance = instance;
		else
			throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// There are eight argument inputs on top of whatever the base declares, and this count must
	/// agree with the eight cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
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
		case 7: return Arg7;
		default:
			// Nothing matched among the eight arguments, so the local count is removed: an index
			// of 11 reaching the switch leaves as 3.
			index -= 8;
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

	/// <summary>
	/// The display name is the same for every argument count, so it does not tell these proxies
	/// apart.
	/// </summary>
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
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new  NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members fill 0 to 4, Arg0 to Arg7 fill 5 to 12 and Result is 13, and any other
		// index throws ArgumentOutOfRangeException.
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
		case 12: return Arg7;
		case 13: return Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
