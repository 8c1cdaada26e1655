/*
 * Wraps an eight-argument runtime function-proxy node in a data-model component: synced references
 * feed Arg0–Arg7 into it and a value output carries its result. Instantiate creates and binds the
 * runtime node, AssociateInstanceInternal binds an existing one of the exact matching type, and
 * ClearInstance unbinds so either can run again. Input and output lookups by index first ask the
 * base class, then map the remaining local index onto this class's members. GetSyncMember exposes
 * the base's five members followed by these nine in declaration order.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T4, T6 and T7 are constrained to unmanaged and their arguments use value outputs; T1, T2, T3
/// and T5 use object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T0 : unmanaged
where T4 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// Arg0 through Arg7 line up with the eight parameters of the Func the base class is closed
	/// over.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	/// <summary>
	/// Holds the bound runtime node; null before binding and after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Binding is one-shot: calling again while a node is bound throws instead of discarding
		// it.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = instance;
		// Returns null if N does not match, yet the node created above stays stored in
		// TypedNodeInstance.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		// Only the exact runtime node type is accepted; null or any other node reaches the
		// ArgumentException and the previous binding stays.
		if (val != null)
		{
			this.TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight more than the base, one per Arg field, matching cases 0–7 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// When the base returns null it has already moved the index past its own inputs, the same
		// way the default branch below does for this class.
		ISyncRef val = base.GetInputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		switch (index)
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
			// Past Arg7, subtract this class's eight inputs so a caller can keep counting: a local
			// index of 10 leaves as 2 with null returned.
			index -= 8;
			return null;
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput val = base.GetOutputInternal(ref index);
		if (val != null)
		{
			return val;
		}
		if (index == 0)
		{
			return Result;
		}
		// A local index of 1 leaves as 0, since this class adds only Result.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are built before these fields, which remain null until this runs.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0–4 are base members and 5–13 this class's, so Arg7 sits at 12 and Result at 13;
    /// adding a field moves everything after it, and any other index throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent, 
        1 => this.updateOrder, 
        2 => this.EnabledField, 
        3 => this.Next, 
        4 => this.Method, 
        5 => this.Arg0, 
        6 => this.Arg1, 
        7 => this.Arg2, 
        8 => this.Arg3, 
        9 => this.Arg4, 
        10 => this.Arg5, 
        11 => this.Arg6, 
        12 => this.Arg7, 
        13 => this.Result, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

	/// <summary>
	/// Static factory giving an unbound proxy with no runtime node yet.
	/// </summary>
	public static SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
