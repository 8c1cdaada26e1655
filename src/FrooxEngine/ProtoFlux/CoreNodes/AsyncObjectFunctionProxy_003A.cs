/*
 * Wraps a six-argument asynchronous function node of the same name, from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, whose first and third arguments are unmanaged values
 * and whose others are objects. A single runtime node is held in TypedNodeInstance, set by
 * Instantiate or AssociateInstanceInternal and released by ClearInstance. Index-based input and
 * output lookups let the base class resolve its own entries first, then map to Arg0 to Arg5 and
 * Result. GetSyncMember keeps the base members before the fields, in declaration order.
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
/// T0 and T2 are unmanaged and linked through value outputs; T1, T3, T4 and T5 use object outputs,
/// and the result is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
where T0 : unmanaged where T2 : unmanaged
{
	// ArgN references the output of another node supplying argument N; Arg0 and Arg2 are value
	// links, the rest object links.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public NodeObjectOutput<TResult> Result;

	// The runtime node class in the global namespace path, distinct from this proxy despite the
	// shared name.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call before ClearInstance throws InvalidOperationException; the node is returned
	// with as, so an unrelated N gives null though the node is kept.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Replaces any bound node with one of the runtime type; other types throw ArgumentException
	// without changing TypedNodeInstance.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six inputs, one per argument, are counted after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// With the base returning null, a local index of 0 to 5 picks Arg0 to Arg5. Otherwise 6 is
	// subtracted and null returned, so 7 becomes 1 for whatever lookup continues.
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

	// Local index 0 is Result; any other is decremented by one and null returned.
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

	// The base members come first, then Arg0 to Arg5 and Result, so GetSyncMember only returns
	// allocated members.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// 0 to 4 are base members, 5 to 10 are Arg0 to Arg5 and 11 is Result; any other index throws.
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

	// Only constructs the proxy; no runtime node exists until one is instantiated or associated.
	public static AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_003A<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
