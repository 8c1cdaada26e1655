/*
 * Links a seven-argument function proxy in the data model to its runtime node in
 * global::FrooxEngine.ProtoFlux.CoreNodes. Each argument is a synced reference to another node's
 * output, and the return value is published through Result. TypedNodeInstance holds the runtime
 * node: Instantiate or AssociateInstanceInternal sets it, and ClearInstance empties it. Input and
 * output lookups let the base class claim its slots first, then map what remains onto these
 * members.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

#nullable enable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged parameters (T1, T2, T3, T6) and TResult go through value outputs. T0, T4 and T5
/// have no constraint, so they are wired through object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;
	// The global:: prefix is required because the runtime node has the same simple name as this
	// proxy. Without it, the name would resolve to this class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node at most once. A second call throws until ClearInstance runs. If N
	// is not a type the node converts to, the cast yields null but TypedNodeInstance stays set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		var typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
		}
		else
		{
			throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
		}
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null!;
	}
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// The base call consumes its own inputs and adjusts index, so the remainder counts from zero
	// here. For example, an adjusted 3 returns Arg3.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef? inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
		{
			return Arg0;
		}
		case 1:
		{
			return Arg1;
		}
		case 2:
		{
			return Arg2;
		}
		case 3:
		{
			return Arg3;
		}
		case 4:
		{
			return Arg4;
		}
		case 5:
		{
			return Arg5;
		}
		case 6:
		{
			return Arg6;
		}
		default:
			// For example, an adjusted 9 becomes 2 and null is returned, which tells the caller
			// how far past these seven inputs the index went.
			index -= 7;
			return null!;
		}
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput? outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// The single output follows the same convention: an adjusted 0 returns Result, and any
		// other value is reduced by one.
		index--;
		return null!;
	}
	public override string NodeName => "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Slots 0–4 are base members, 5–11 are Arg0–Arg6 and 12 is Result. Inserting an argument
	// changes Result's number. Any other index throws.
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
	// Returns a fresh proxy, not a runtime node. Instantiate creates the runtime node.
	public static SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0031<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
} // end node class
