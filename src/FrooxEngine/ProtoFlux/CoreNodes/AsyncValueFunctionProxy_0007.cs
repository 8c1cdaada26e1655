/*
 * Serves as the data-model proxy for the three-argument FrooxEngine.ProtoFlux.CoreNodes node of
 * this name, whose async function returns a Task of an unmanaged value. It holds at most one
 * runtime node, which Instantiate creates, AssociateInstanceInternal adopts and ClearInstance
 * releases. All three inputs reference object outputs of other nodes, and Result is the single
 * value output. Input and output lookups let the base class resolve its indices first and then map
 * the rest onto Arg0–Arg2 and Result.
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
public class AsyncValueFunctionProxy_0007<T0, T1, T2, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, global::System.Threading.Tasks.Task<TResult>>>
	where TResult : unmanaged
{
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0007<T0, T1, T2, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0007<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws once a node exists. ClearInstance is needed before creating another.
		if (TypedNodeInstance is not null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0007<T0, T1, T2, TResult> node = new();
		TypedNodeInstance = node;
		// The node is recorded before the cast, so a wrong N returns null but still leaves the
		// node stored.
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null or differently typed node throws. A node already held is replaced without
		// warning.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0007<T0, T1, T2, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0007<T0, T1, T2, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// T0–T2 carry no unmanaged constraint, so every argument binds to an object output. Only
	/// TResult must be unmanaged.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public NodeValueOutput<TResult> Result;

	public override int NodeInputCount => base.NodeInputCount + 3;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// When the base returns null, index is local to this class, in the same way the default
		// case below makes it local to what follows. Example: with B base inputs, B+2 arrives as 2
		// and returns Arg2, while B+3 is reduced to 0 and returns null.
		var parentInput = base.GetInputInternal(ref index);
		if (parentInput is not null)
			return parentInput;
		switch (index)
		{
		case 0: return Arg0;
		case 1: return Arg1;
		case 2: return Arg2;
		default:
			index -= 3;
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
			// Arg0–Arg2 and Result are null until this runs, after the base members.
			base.InitializeSyncMembers();
			Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
			Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
			Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
			Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}
	/// <summary>
	/// Slots 0–4 are inherited, 5–7 are the arguments and 8 is Result. Any other index throws
	/// ArgumentOutOfRangeException.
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
		8 => Result,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Creates a proxy with no runtime node attached yet.
	/// </summary>
	public static AsyncValueFunctionProxy_0007<T0, T1, T2, TResult> __New()
	{
		return new AsyncValueFunctionProxy_0007<T0, T1, T2, TResult>();
	}
}
