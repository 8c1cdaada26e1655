/*
 * Wraps a six-argument runtime function-proxy node in a data-model component whose synced
 * references feed Arg0–Arg5 and whose value output returns the result. Instantiate creates and
 * binds the runtime node once; AssociateInstanceInternal binds an existing one of the exact type;
 * ClearInstance drops the binding so either can run again. Input and output lookups ask the base
 * class first, then map the leftover index onto this class's members. GetSyncMember lists the
 * base's five members followed by these seven.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T4 is the only constrained argument type, so Arg4 is the only value-output argument; the others
/// use object outputs, and TResult returns through a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
where T4 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// Arg0 through Arg5 follow the Func parameter order.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>);
	/// <summary>
	/// Null until a runtime node is bound, and again after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws instead of replacing the bound node.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>();
		this.TypedNodeInstance = instance;
		// Null comes back when N does not match, yet the node stays bound.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>;
		// Null or any other node type ends in the ArgumentException, leaving an earlier binding in
		// place.
		if (val != null)
		{
			this.TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Six inputs beyond the base, one per Arg field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// After a null from the base, the index counts this class's inputs from zero, the
		// convention the default branch below also keeps.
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
			// Past Arg5, subtract six: a local index of 6 leaves as 0 with null returned.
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
		// One output here, so a local index of 1 leaves as 0.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base members are created first; these fields stay null until this runs.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 0–4 are base members, 5–10 are Arg0–Arg5 and 11 is Result; adding a field shifts
    /// every later index, and anything else throws.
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
	/// Returns an unbound proxy with no runtime node yet.
	/// </summary>
	public static SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncValueFunctionProxy_002F<T0, T1, T2, T3, T4, T5, TResult>();
}
