/*
 * Ties a data-model component to one runtime async function-proxy node for a seven-argument
 * delegate that returns Task of TResult. The runtime node lives in TypedNodeInstance. Instantiate
 * creates it only when none is held, AssociateInstanceInternal adopts a matching one, and
 * ClearInstance releases it. Arg0 to Arg6 supply the delegate arguments and Result the awaited
 * value. Their input and output indices follow the base class's own, and GetSyncMember fixes the
 * order base members first.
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
/// Only T3, T5 and TResult are unmanaged, so they use value outputs. T0, T1, T2, T4 and T6 use
/// object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueUnwrappedShortHands)]
public class AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override string NodeName => "Async Function Proxy";

	// A node that already exists makes this throw. A mismatched N yields null through the as cast,
	// while TypedNodeInstance remains set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult>());
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The pattern match rejects null and every other node type, which leads to the
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;

	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Base inputs are resolved first. Indices 0 to 6 then return Arg0 to Arg6, and any higher
	// index is lowered by 7 for a subclass, for example 7 becomes 0.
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
			default:
				index -= 7;
				return null;
		}
	}

	// Index 0 returns Result. Other indices are lowered by one, for example 2 becomes 1.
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

	// The base members are created first, and this class's fields stay null until this runs.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Slots 0 to 4 come from the base class, and 5 to 12 follow the field declarations. Anything
	// else throws ArgumentOutOfRangeException.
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new component built with the parameterless constructor.
	public static AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0057<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
