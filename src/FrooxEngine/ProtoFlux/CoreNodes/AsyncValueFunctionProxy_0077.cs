/*
 * Wraps an eight-argument async function proxy node with an unmanaged result, and exposes its
 * inputs and output as synchronized data-model members. Each argument is a reference to another
 * node's output. The unmanaged-constrained parameters T3 and T7 bind to value outputs, and the
 * rest bind to object outputs. Instantiate creates the matching runtime node once,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it so either can run
 * again. Input, output and sync-member lookups place this class's members after the base's, so the
 * base's indices stay fixed.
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
public partial class AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> 
	where T3 : unmanaged 
	where T7 : unmanaged 
	where TResult : unmanaged
{
	/// <summary>
	/// Argument references in parameter order; whether each accepts a value or an object output
	/// follows whether its type is constrained to unmanaged.
	/// </summary>
	public readonly SyncRef<INodeObjectOutput<T0>> Arg0; 
	public readonly SyncRef<INodeObjectOutput<T1>> Arg1; 
	public readonly SyncRef<INodeObjectOutput<T2>> Arg2; 
	public readonly SyncRef<INodeValueOutput<T3>> Arg3; 
	public readonly SyncRef<INodeObjectOutput<T4>> Arg4; 
	public readonly SyncRef<INodeObjectOutput<T5>> Arg5; 
	public readonly SyncRef<INodeObjectOutput<T6>> Arg6; 
	public readonly SyncRef<INodeValueOutput<T7>> Arg7; 
	public readonly NodeValueOutput<TResult> Result; 
	
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// One runtime node per wrapper: ClearInstance must run before a second call, otherwise
		// this throws.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		// The cast yields null when N is not a type the node can be seen as, so callers get null
		// rather than an exception.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The base is asked first. When it returns null, index 0 to 7 picks an argument. Past that, 8
	/// is subtracted so a subclass can continue, e.g. 10 becomes 2.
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
		case 7:
			return Arg7;
		default:
			index -= 8;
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
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeObjectOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
		Unsafe.AsRef(in Arg6) = new SyncRef<INodeObjectOutput<T6>>();
		Unsafe.AsRef(in Arg7) = new SyncRef<INodeValueOutput<T7>>();
		Unsafe.AsRef(in Result) = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Members 0 to 4 belong to the base, the arguments follow from 5, and Result is last at 13;
	/// any other index throws ArgumentOutOfRangeException.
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
		12 => Arg7,
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	public static AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
