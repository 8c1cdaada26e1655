/*
 * Represents, in the data model, a seven-argument asynchronous function node producing one value
 * result, and keeps at most one matching runtime node from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Only T1 is constrained to unmanaged and wired through
 * a value output, while the other six arguments use object outputs. Instantiate or
 * AssociateInstanceInternal sets TypedNodeInstance and ClearInstance resets it. Lookup by index
 * for inputs, outputs and sync members starts after the base proxy's own entries.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;

#pragma warning disable CS0169
#pragma warning disable CS8618
#pragma warning disable CS8625

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[1] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where TResult : unmanaged
{
	// Arg0 to Arg6 refer to outputs on other nodes. Arg1 alone is a value output because T1 is the
	// only unmanaged argument.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	// Result is this node's one output, constructed in InitializeSyncMembers.
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Guards against a second runtime node: if one is held, it throws rather than replacing it.
	// The node is stored even when the cast to N yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>()) as N;
	}

	// Used when the runtime node already exists. Only the exact closed generic type is accepted,
	// and a wrong type throws ArgumentException while leaving TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException(string.Concat("Node instance is not of type ", typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString()));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// These counts add seven inputs and one output to the base counts. They must agree with
	// GetInputInternal and GetOutputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// After the base has handled its inputs through the shared ref index, a null result passes the
	// remaining index here. Values 0 to 6 pick Arg0 to Arg6. Larger values are reduced by seven
	// and give null, so a remaining 7 becomes 0 for the next layer.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default:
				index -= 7;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		// A remaining 0 returns Result. Otherwise the index is lowered by one, so 2 becomes 1.
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	public AsyncValueFunctionProxy_007D()
	{
	}

	// Base sync members are initialized before this class's argument references and Result.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 are inherited members, 5 to 11 are Arg0 to Arg6, and 12 is Result. Every
	// other index, negative included, throws ArgumentOutOfRangeException.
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

// Returns a new proxy from the parameterless constructor, with no runtime node yet.
public static AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult> __New() 
{ 
	return new AsyncValueFunctionProxy_007D<T0, T1, T2, T3, T4, T5, T6, TResult>(); 
}
}
