/*
 * Wraps a seven-argument runtime function-proxy node in a data-model component whose synced
 * references feed its arguments and whose value output carries its result. Instantiate or
 * AssociateInstanceInternal binds one runtime node to TypedNodeInstance, and ClearInstance
 * releases it so another can be bound. Graph inputs and outputs are resolved by index: each lookup
 * lets the base class claim its slots first, then maps the rest onto Arg0–Arg6 or Result.
 * GetSyncMember lists the same members in a fixed order after the base's five.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments whose type is constrained to unmanaged (T0, T4, T6) are wired through value outputs
/// and the rest through object outputs; TResult is unmanaged and comes back through a value output.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
where T0 : unmanaged
where T4 : unmanaged
where T6 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// Arg0 through Arg6 follow the parameter order of the Func the base class is closed over, so
	/// Arg3 supplies the fourth parameter.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>);
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal runs, and again after ClearInstance;
	/// NodeInstance exposes the same object untyped.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws rather than replacing the bound
		// node.
		if (this.TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>();
		this.TypedNodeInstance = instance;
		// The as cast yields null, not an exception, when N is not a type the new node can be
		// viewed as, though the node stays bound either way.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>;
		// A null node or one of another runtime type falls through to the throw, leaving any
		// earlier binding untouched.
		if (val != null)
		{
			this.TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven more than the base, one per Arg field, matching cases 0–6 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base sees the index first; as in this method's own default branch, it shifts the
		// index past its inputs when it returns null, so the switch counts from zero at Arg0.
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
		default:
			// Past Arg6, shift by this class's seven inputs so a caller can keep counting: a local
			// index of 9 leaves as 2 with null returned.
			index -= 7;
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
		// Same convention with a single output: a local index of 3 leaves as 2.
		index--;
		return null;
	}

	public override string NodeName => "Function Proxy";

    /// <summary>
    /// Base members are created first; the fields below stay null until this runs.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
        this.Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Positions 0–4 are base members and 5–12 this class's in declaration order, so inserting a
    /// field shifts every later index; anything outside 0–12 throws.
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
        12 => this.Result, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

	/// <summary>
	/// Returns a fresh proxy with no runtime node bound yet.
	/// </summary>
	public static SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncValueFunctionProxy_002E<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
