/*
 * Wraps a six-argument runtime function-proxy node in a data-model component, feeding Arg0–Arg5
 * from synced references to other nodes' outputs and publishing the return through Result. A
 * runtime node is bound once, either created by Instantiate or supplied to
 * AssociateInstanceInternal, and ClearInstance drops it. Index-based input and output lookups
 * defer to the base class first, then map the leftover index onto this class's members.
 * GetSyncMember puts the base's five members ahead of these seven.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T0 and T4 among the arguments are constrained to unmanaged, and those two arguments use
/// value outputs; the other four use object outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
where T0 : unmanaged
where T4 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// Arg0 through Arg5 follow the Func parameter order, so Arg5 feeds the last parameter.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>);
	/// <summary>
	/// Null while no runtime node is bound; NodeInstance returns the same reference.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Rejects a second instantiation while a node is still bound; call ClearInstance first.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>();
		this.TypedNodeInstance = instance;
		// Gives null when N does not fit the new node, though it is still stored as the bound
		// instance.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>;
		// Any node not of exactly the wrapped runtime type, including null, ends in the
		// ArgumentException below.
		if (val != null)
		{
			this.TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Six more inputs than the base, one for each Arg field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A null from the base means the index now counts this class's inputs from zero, the
		// convention its own default branch follows.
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
		default:
			// Past Arg5, subtract the six inputs handled here: a local index of 8 leaves as 2 with
			// null returned.
			index -= 6;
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
		// One output here, so a local index of 2 leaves as 1.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members first; the fields below are null until this runs.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0–4 are base members, 5–10 are Arg0–Arg5 and 11 is Result; inserting a field shifts
    /// later indices, and anything outside 0–11 throws.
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
        11 => this.Result, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

	/// <summary>
	/// Returns a new proxy with no runtime node bound.
	/// </summary>
	public static SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, TResult>();
}
