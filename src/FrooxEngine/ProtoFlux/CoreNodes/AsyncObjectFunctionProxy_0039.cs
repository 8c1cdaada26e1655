/*
 * Wraps a six-argument asynchronous function node of the same name, from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, as a data-model component that links each argument to
 * another node's output. TypedNodeInstance holds the runtime node set by Instantiate or
 * AssociateInstanceInternal, and ClearInstance empties it. Input lookups fall through the base
 * class to the six argument references, and output lookups fall through to Result. GetSyncMember
 * orders the base members before Arg0 to Arg5 and Result.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Elements.Assets;
using Elements.Core;
using Elements.Data;
using Elements.Quantity;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using ProtoFlux.Nodes.FrooxEngine.Common;
using ProtoFlux.Nodes.FrooxEngine.Constraint;
using ProtoFlux.Nodes.FrooxEngine.Cloud;
using ProtoFlux.Nodes.FrooxEngine.Engine;
using ProtoFlux.Nodes.FrooxEngine.Execution;
using ProtoFlux.Nodes.FrooxEngine.Input;
using ProtoFlux.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Nodes.FrooxEngine.LogiX;
using ProtoFlux.Nodes.FrooxEngine.Network;
using ProtoFlux.Nodes.FrooxEngine.Slots;
using ProtoFlux.Nodes.FrooxEngine.Users;
using ProtoFlux.Nodes.FrooxEngine.Utility;
using ProtoFlux.Nodes.FrooxEngine.Video;
using ProtoFlux.Nodes.FrooxEngine.Visuals;
using ProtoFlux.Nodes.Core;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T1 and T2 are unmanaged and taken from value outputs; T0, T3, T4 and T5 are read from
/// object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
where T1 : unmanaged where T2 : unmanaged
{
	// Each ArgN refers to the node output that feeds argument N of the wrapped function.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	// The runtime node type, a separate class in the global namespace path with the same name as
	// this proxy.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already bound, so ClearInstance must run before creating another; an N
	// the node cannot be cast to yields null while the node stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Rebinds to any node of the runtime type, even if one is already held; a node of another type
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six argument inputs follow the base inputs; keep this in step with GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// If the base returns nothing, the index is local: 0 to 5 return Arg0 to Arg5. From 6 up, 6 is
	// subtracted and null returned, so an index of 8 leaves 2 for a later lookup.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		default:
			index -= 6;
			return null;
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
		}
	}

	// Index 0 here returns Result; any other value is reduced by one and null is returned.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index != 0)
		{
			index--;
			return null;
		}
		return Result;
	}

	public override string NodeName => "Async Function Proxy";

	// The base members are allocated before the six arguments and Result, so every index
	// GetSyncMember serves is non-null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// 0 to 4 are base members, 5 to 10 are Arg0 to Arg5 and 11 is Result; other indices throw.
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
			11 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates an unbound proxy without instantiating its runtime node.
	public static AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
