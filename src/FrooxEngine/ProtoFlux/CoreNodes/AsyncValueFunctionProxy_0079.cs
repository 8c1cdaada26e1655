/*
 * Wraps a seven-argument async function proxy node with an unmanaged result. Because T1 and T2 are
 * unmanaged, Arg1 and Arg2 bind to value outputs and the others bind to object outputs.
 * Instantiate creates the runtime node once, AssociateInstanceInternal attaches an existing one of
 * this node type, and ClearInstance releases it. Index-based lookups for inputs, outputs and sync
 * members put the base's entries first and this class's after them.
 */
using FrooxEngine.ProtoFlux;
using Elements.Core;
using Elements.Assets;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using Elements.Data;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
public partial class AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> 
	where T1 : unmanaged 
	where T2 : unmanaged 
	where TResult : unmanaged
{
	public readonly SyncRef<INodeObjectOutput<T0>> Arg0; 
	public readonly SyncRef<INodeValueOutput<T1>> Arg1; 
	public readonly SyncRef<INodeValueOutput<T2>> Arg2; 
	public readonly SyncRef<INodeObjectOutput<T3>> Arg3; 
	public readonly SyncRef<INodeObjectOutput<T4>> Arg4; 
	public readonly SyncRef<INodeObjectOutput<T5>> Arg5; 
	public readonly SyncRef<INodeObjectOutput<T6>> Arg6; 
	public readonly NodeValueOutput<TResult> Result; 
	
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// Guards against a second instantiation while a node is still held.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// A node of any other type is rejected with ArgumentException.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs and one output beyond the base, matching the cases in the two lookups below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// After the base declines, 0 to 6 map to Arg0 to Arg6; otherwise 7 is subtracted and null is
	/// returned, e.g. 8 becomes 1.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is { } result) return result;
		switch(index)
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

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } result) return result;
		if( index == 0 ) return Result;
		index -= 1;
		return null;
	}


	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// Base sync members are created first; the readonly argument and result fields are then
		// assigned through Unsafe.AsRef.
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeObjectOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
		Unsafe.AsRef(in Arg6) = new SyncRef<INodeObjectOutput<T6>>();
		Unsafe.AsRef(in Result) = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 4 are the base's members, 5 to 11 the arguments and 12 the result; any other
	/// index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Static factory for a new wrapper with no runtime node attached.
	/// </summary>
	public static AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_0079<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
