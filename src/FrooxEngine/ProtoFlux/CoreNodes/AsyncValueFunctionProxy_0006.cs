/*
 * Represents the FrooxEngine.ProtoFlux.CoreNodes node of this name with five arguments as a
 * data-model proxy for an async function whose Task yields a value. At most one runtime node is
 * held: Instantiate makes it, AssociateInstanceInternal binds an existing one, and ClearInstance
 * forgets it. Five SyncRef inputs refer to outputs of other nodes, and Result is the one output.
 * Lookups by index let the base class claim its entries first and then resolve the remainder
 * against this class's members.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Runtime.Versioning;
using System.ComponentModel;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using Elements.Assets;
using Elements.Quantity;
using Renderite.Shared;

#nullable restore
#pragma warning disable 1591
#pragma warning disable 8618
#pragma warning disable 0169

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.VALUE)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task<TResult>>>
	where T0 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where TResult : unmanaged
{
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate may succeed only once per instance. ClearInstance must run before another
		// call.
		if (TypedNodeInstance is not null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult> node = new();
		TypedNodeInstance = node;
		// The node is kept even if the cast to N fails and null is returned.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Null or a node of a different type falls through to the ArgumentException. Otherwise any
		// existing node is replaced.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// T0, T3 and T4 are unmanaged and use value outputs. T1 and T2 are unconstrained and use
	/// object outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public NodeValueOutput<TResult> Result;

	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// On a base miss, index is already local to this class, in the same way the default case
		// makes it local to what follows. Example: with B base inputs, index B+4 arrives as 4 and
		// gives Arg4, while B+5 becomes 0 and gives null.
		var parentInput = base.GetInputInternal(ref index);
		if (parentInput is not null)
			return parentInput;
		switch (index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		case 3: return Arg3;
		case 4: return Arg4;
		default:
			index -= 5;
			return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var parentOutput = base.GetOutputInternal(ref index);
		if (parentOutput is not null)
			return parentOutput;
		switch (index)
		{
		case 0: return Result;
		default:
			index -= 1;
			return null;
		}
	}

	public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
	{
			// The base must initialize first. The five argument references and Result remain null
			// until assigned here.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
			Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}
	/// <summary>
	/// The inherited members fill slots 0–4, Arg0–Arg4 fill 5–9, and Result fills 10. Any higher or
	/// negative index throws.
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
		10 => Result,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Builds the proxy only. Its node comes later from Instantiate or AssociateInstanceInternal.
	/// </summary>
	public static AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0006<T0, T1, T2, T3, T4, TResult>();
	}
}
