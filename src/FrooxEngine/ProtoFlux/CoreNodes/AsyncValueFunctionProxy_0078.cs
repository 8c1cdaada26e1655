/*
 * Defines two wrappers with the same name: one for seven-argument and one for eight-argument async
 * function proxy nodes, each returning an unmanaged result, with generic arity keeping them apart.
 * Each holds synchronized references to other nodes' outputs as its arguments, plus one value
 * output for the result. Unmanaged-constrained parameters bind to value outputs and the rest to
 * object outputs. A wrapper creates its runtime node once via Instantiate or attaches an existing
 * one, and ClearInstance resets it. Lookups by input, output or sync-member index place the base's
 * members first and this class's after them.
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
public partial class AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> 
	where T0 : unmanaged 
	where T1 : unmanaged 
	where T2 : unmanaged 
	where TResult : unmanaged
{
	/// <summary>
	/// The first three arguments take value outputs because T0 to T2 must be unmanaged; Arg3 to
	/// Arg6 take object outputs.
	/// </summary>
	public readonly SyncRef<INodeValueOutput<T0>> Arg0; 
	public readonly SyncRef<INodeValueOutput<T1>> Arg1; 
	public readonly SyncRef<INodeValueOutput<T2>> Arg2; 
	public readonly SyncRef<INodeObjectOutput<T3>> Arg3; 
	public readonly SyncRef<INodeObjectOutput<T4>> Arg4; 
	public readonly SyncRef<INodeObjectOutput<T5>> Arg5; 
	public readonly SyncRef<INodeObjectOutput<T6>> Arg6; 
	public readonly NodeValueOutput<TResult> Result; 
	
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		// Throws if a node is already held, so a wrapper never silently replaces its runtime node;
		// ClearInstance must run first.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Any other node type is refused with ArgumentException, leaving TypedNodeInstance
		// unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Asks the base first. If it returns null, index 0 to 6 selects Arg0 to Arg6, and a larger
	/// index has 7 subtracted so later handlers see it relative to their own inputs, e.g. 9 becomes
	/// 2.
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
		// Result is the only output added here; other indices are shifted down by one and null is
		// returned.
		if( index == 0 ) return Result;
		index -= 1;
		return null;
	}


	public override string NodeName => "Async Function Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members are set up before the arguments. The readonly fields are written
		// through Unsafe.AsRef because they cannot otherwise be assigned outside a constructor.
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeObjectOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
		Unsafe.AsRef(in Arg6) = new SyncRef<INodeObjectOutput<T6>>();
		Unsafe.AsRef(in Result) = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Index 12 is Result here because there are only seven arguments; the eight-argument class
	/// below puts it at 13.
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
	/// Creates a wrapper whose TypedNodeInstance stays null until Instantiate or association runs.
	/// </summary>
	public static AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
public partial class AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> 
	where T0 : unmanaged 
	where T1 : unmanaged 
	where T2 : unmanaged 
	where T7 : unmanaged 
	where TResult : unmanaged
{
	/// <summary>
	/// Same layout as the seven-argument class, with Arg7 added as a value output because T7 is
	/// also unmanaged.
	/// </summary>
	public readonly SyncRef<INodeValueOutput<T0>> Arg0; 
	public readonly SyncRef<INodeValueOutput<T1>> Arg1; 
	public readonly SyncRef<INodeValueOutput<T2>> Arg2; 
	public readonly SyncRef<INodeObjectOutput<T3>> Arg3; 
	public readonly SyncRef<INodeObjectOutput<T4>> Arg4; 
	public readonly SyncRef<INodeObjectOutput<T5>> Arg5; 
	public readonly SyncRef<INodeObjectOutput<T6>> Arg6; 
	public readonly SyncRef<INodeValueOutput<T7>> Arg7; 
	public readonly NodeValueOutput<TResult> Result; 
	
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs and one result output on top of the base's counts; these agree with
	/// the cases handled in GetInputInternal and GetOutputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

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
			// Eight is subtracted here, one more than in the seven-argument class, e.g. index 9
			// becomes 1.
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
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeObjectOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeObjectOutput<T5>>();
		Unsafe.AsRef(in Arg6) = new SyncRef<INodeObjectOutput<T6>>();
		Unsafe.AsRef(in Arg7) = new SyncRef<INodeValueOutput<T7>>();
		Unsafe.AsRef(in Result) = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Base members take 0 to 4, Arg0 to Arg7 take 5 to 12 and Result takes 13; any other index
	/// throws ArgumentOutOfRangeException.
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

	/// <summary>
	/// Static factory returning a fresh wrapper with no runtime node yet.
	/// </summary>
	public static AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncValueFunctionProxy_0078<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
