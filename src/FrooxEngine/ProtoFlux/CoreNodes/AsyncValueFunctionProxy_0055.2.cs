/*
 * Binds a data-model component to one runtime asynchronous function-proxy node whose delegate
 * takes eight arguments and returns a Task of TResult. The node is held in TypedNodeInstance:
 * Instantiate or AssociateInstanceInternal sets it, and ClearInstance resets it. Eight SyncRef
 * inputs feed the delegate arguments, and Result carries the awaited value. Inputs and outputs are
 * found by a running index that the base class consumes first. GetSyncMember lists the base
 * members and then these fields in one fixed order.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using Renderite.Shared;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1, T3, T5, T7 and TResult are unmanaged, so their inputs and the result use value outputs. T0,
/// T2, T4 and T6 use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueUnwrappedShortHands)]
public class AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "Async Function Proxy";

	// A second call without ClearInstance in between throws. The node is returned with as, so if N
	// does not match it the caller gets null, yet TypedNodeInstance is still set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Only the exact runtime type is adopted. Any other node, or null, reaches the
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Once the base returns null, index counts from this class's first input. Indices 0 to 7 map
	// to Arg0 to Arg7, and higher values drop by 8 so a subclass can carry on from its own zero.
	// For example, 10 becomes 2 and null is returned.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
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
				index -= 8;
				return null;
		}
	}

	// After the base has had its turn, index 0 is Result. Any other index drops by one, for
	// example 3 becomes 2.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return Result;
		}
		--index;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 are base members and 5 to 13 follow the field order here, so adding or
	// reordering a field shifts every later index. Indices outside 0 to 13 throw
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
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

	public static AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0055<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
