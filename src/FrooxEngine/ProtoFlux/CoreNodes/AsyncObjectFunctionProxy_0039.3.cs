/*
 * Wraps an eight-argument asynchronous function node of the same name, from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace, as a data-model component whose arguments are
 * references to other nodes' outputs. A runtime node is created by Instantiate or attached by
 * AssociateInstanceInternal and held in TypedNodeInstance until ClearInstance drops it. Input
 * lookups pass through the base class first and then map onto the eight argument references, and
 * output lookups end at the single Result. GetSyncMember exposes the five base members followed by
 * the fields in declaration order, which InitializeSyncMembers must allocate beforehand.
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
/// T1, T2, T6 and T7 are unmanaged and read through value outputs; T0, T3, T4 and T5 come through
/// object outputs, and TResult is published as an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// ArgN points at the node output that provides argument N; an unset reference simply means no
	// source is connected.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public NodeObjectOutput<TResult> Result;

	// This names the runtime node class in the global namespace path, which shares its name with
	// this proxy.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Guards against creating a second node while one is bound; after ClearInstance a fresh node
	// can be made. Because of the as cast, a mismatched N returns null even though the node was
	// stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Any node of the exact runtime type is accepted and overwrites the current binding; other
	// types throw ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs are appended after those of the base, one for each argument.
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// When the base returns null, the index is treated as local: 0 to 7 give Arg0 to Arg7. Larger
	// values have 8 subtracted before null is returned, so an index of 10 comes back as 2 for any
	// further lookup.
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
			index -= 8;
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
		case 6:
			return Arg6;
		case 7:
			return Arg7;
		}
	}

	// Local index 0 is Result; otherwise the index is decremented once and null returned, matching
	// the single output added to NodeOutputCount.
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

	// The base runs first so its members exist before the eight argument references and Result are
	// created.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	// 0 to 4 map to the base members, 5 to 12 to Arg0 to Arg7 and 13 to Result; out-of-range
	// indices throw ArgumentOutOfRangeException.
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

	// Creates an unbound proxy; a runtime node is attached later through Instantiate or
	// AssociateInstanceInternal.
	public static AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_0039<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
