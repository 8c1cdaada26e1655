/*
 * Wraps an asynchronous eight-argument function node so it can live in the data model. Each ArgN
 * slot references an output of another node, and Result exposes the awaited TResult. The runtime
 * node object is kept separately in TypedNodeInstance: Instantiate creates it,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it. NodeInstance stays
 * null until one of the first two has run. Inputs and outputs are looked up by one index walk: the
 * base class is asked first, then the eight arguments, then Result.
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
public class AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node is allowed per wrapper, so ClearInstance must run before another
        // can be created.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // The `as` cast yields null instead of throwing when N does not fit the new node, yet
        // TypedNodeInstance is still set in that case.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // A node of any other type is rejected, and the current TypedNodeInstance is left as it
        // was.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            // The 8 must match the eight cases in GetInputInternal, so adding or removing an
            // argument means changing both.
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
        // The base class owns the lowest indices. The leftover index is read as an argument
        // position only if the base returns null.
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
                // Past the eight arguments, the index is lowered by 8 so counting can continue
                // beyond this class. For example, a leftover 10 becomes 2 and null is returned.
                index -= 8;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput nodeOutput = base.GetOutputInternal(ref index);
        if (nodeOutput is not null) return nodeOutput;

        if (index == 0)
            return Result;

        // The single output follows the same scheme: a leftover 0 is Result, and a leftover 3
        // becomes 2 with null returned.
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members are created first, then the argument references in order, then the
        // output.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Sync members are numbered in a fixed order: 0–4 are the base members, 5–12 are Arg0–Arg7 and
    // 13 is Result. Any other index throws ArgumentOutOfRangeException.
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

    // Returns a new wrapper from the parameterless constructor. This method does not call
    // InitializeSyncMembers itself.
    public static AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
