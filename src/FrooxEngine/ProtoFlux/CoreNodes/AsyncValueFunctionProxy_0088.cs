/*
 * Binds a ProtoFlux async function-proxy node with eight arguments and a value result to a
 * synchronized component. The Arg references name the outputs that supply the arguments, and
 * Result carries the awaited return value onward. The runtime node is either created by
 * Instantiate or adopted by AssociateInstanceInternal, and ClearInstance drops it. Input, output
 * and sync-member indices extend the base class's numbering with this class's nine connectors.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	// Six of the arguments, T0, T1, T2, T4, T5 and T6, are unmanaged and come through value
	// outputs. Only T3 and T7 use object outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeObjectOutput<T7>> Arg7;

	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This guard blocks replacing a live node; ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = asyncValueFunctionProxy;
		// The result is null if N cannot hold this node type, even though TypedNodeInstance is
		// already set.
		return asyncValueFunctionProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (asyncValueFunctionProxy != null)
		{
			TypedNodeInstance = asyncValueFunctionProxy;
			return;
		}
		// A mismatched node is rejected here without touching the current instance.
		throw new ArgumentException("Node instance is not of type " + ((object)typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>))?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	// There is one output beyond the base's, matched by the single Result case below.
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class consumes its own inputs from the index first. A null result means the
		// index now counts from this class's first argument.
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
			// Indices beyond Arg7 are reduced by the eight inputs, so 9 becomes 1 for any later
			// lookup.
			index -= 8;
			break;
		}
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Only Result exists at local 0. Higher indices drop by one, so 3 becomes 2.
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base runs first, then each argument reference and the result output are created in
		// declaration order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// This table must list Arg0 to Arg7 at 5 to 12 and Result at 13, after the five inherited
		// members. Unknown indices throw.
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

	public static AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0088<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
