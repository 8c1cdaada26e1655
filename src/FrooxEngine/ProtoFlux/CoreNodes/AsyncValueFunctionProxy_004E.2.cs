/*
 * Holds an asynchronous eight-argument function node in the data model. Each ArgN references
 * another node's output, and Result carries the awaited value. The paired runtime node is tracked
 * in TypedNodeInstance and is set by Instantiate or AssociateInstanceInternal and reset by
 * ClearInstance. Input and output lookups go through the base class first, then fall through to
 * the eight arguments and the one output.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling this twice without ClearInstance in between throws, so a wrapper never holds two
        // runtime nodes.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // If the node cannot be cast to N, the caller gets null, but the node is still stored.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // A mismatched node throws here and does not replace the node already held.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // This count must agree with the cases Arg0–Arg7 below.
            return base.NodeInputCount + 8;
        }
    }

    public override int NodeOutputCount
    {
        get
        {
            return base.NodeOutputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base lookup runs first and keeps its own low indices, so argument 0 is whatever
        // index is left once the base has passed.
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef is not null) return syncRef;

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
            default:
                // A leftover index of 8 or more is lowered by 8 so later lookups can keep
                // counting: 9 becomes 1 and null is returned.
                index -= 8;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput is not null) return nodeOutput;

        // The same scheme applies to the one output: leftover 0 is Result, and any other value is
        // lowered by 1 with null returned.
        if (index == 0)
            return Result;

        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members must exist before the argument references and Result are added after
        // them.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Indices 0–4 map to base members, 5–12 to Arg0–Arg7 and 13 to Result; every other value
    // throws.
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
        _ => throw new ArgumentOutOfRangeException(), 
    };

    // A plain factory that only calls the parameterless constructor.
    public static AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
