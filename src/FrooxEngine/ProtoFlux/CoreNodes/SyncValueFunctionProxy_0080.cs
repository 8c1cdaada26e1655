/*
 * Exposes an eight-argument function as a ProtoFlux node in the data model. Each argument slot is
 * a synced reference to another node's output, and one value output carries the result. Arguments
 * 0 to 6 and the result are unmanaged and link to value outputs, while argument 7 is unconstrained
 * and links to an object output. Instantiate creates the runtime node, or
 * AssociateInstanceInternal binds an existing one, and ClearInstance releases it.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS0109
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// T7 has no unmanaged constraint, which matches this slot's object output where the other
    /// slots use value outputs.
    /// </summary>
    public SyncRef<INodeObjectOutput<T7>> Arg7;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A proxy holds one runtime node, so a second call throws until ClearInstance sets
        // TypedNodeInstance back to null.
        if (TypedNodeInstance != null) { throw new InvalidOperationException("Node has already been instantiated"); }
        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // When N is not a type this node converts to, the as cast returns null, but
        // TypedNodeInstance stays set.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        // Any other node, including null, fails the pattern test and lands here, leaving
        // TypedNodeInstance unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) { return syncRef; }
        // After the base lookup misses, index counts from this class's first input. For example, 3
        // returns Arg3, while 10 falls to default, becomes 2 and returns null so a caller can
        // continue the search.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default: index -= 8; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null) { return output; }
        // Result is local output 0. Any other index drops by one, so 2 leaves 1, and null reports
        // a miss.
        if (index == 0) { return Result; }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0080()
	{
	}

	protected override void InitializeSyncMembers()
	{
		    base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();

		Arg1 = new SyncRef<INodeValueOutput<T1>>();

		Arg2 = new SyncRef<INodeValueOutput<T2>>();

		Arg3 = new SyncRef<INodeValueOutput<T3>>();

		Arg4 = new SyncRef<INodeValueOutput<T4>>();

		Arg5 = new SyncRef<INodeValueOutput<T5>>();

		Arg6 = new SyncRef<INodeValueOutput<T6>>();

		Arg7 = new SyncRef<INodeObjectOutput<T7>>();

		Result = new NodeValueOutput<TResult>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 reach base members and 5 to 13 reach this class's members in declaration
		// order, so inserting a member shifts every later index. Any other index throws.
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
		    12 => Arg7, 
		    13 => Result, 
		    _ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
	    return new SyncValueFunctionProxy_0080<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
