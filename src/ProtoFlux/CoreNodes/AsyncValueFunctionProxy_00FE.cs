/*
 * Models a runtime ProtoFlux node that runs an asynchronous function of eight arguments returning
 * an unmanaged TResult, exposing its inputs and its result as synchronized members. The runtime
 * node lives in TypedNodeInstance, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance. Input, output and sync-member indices pass through the base class's members
 * before reaching this class's nine fields.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public class AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where TResult : unmanaged

{
    // T0 is the only argument type constrained to unmanaged, so Arg0 refers to a value output and
    // Arg1 to Arg7 refer to object outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // A repeated call without ClearInstance throws, so a wrapper never swaps its runtime node
    // silently.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_00FE = new();
        TypedNodeInstance = asyncValueFunctionProxy_00FE;
        // The result is null when N cannot hold the new node, but the node remains stored in
        // TypedNodeInstance.
        return asyncValueFunctionProxy_00FE as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any node that is not exactly this generic node type, null included, is rejected with an
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These totals add this class's eight inputs and one output to the base counts.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternalBase;
        inputInternalBase = base.GetInputInternal(ref index);
        if (inputInternalBase is not null)
        {
            return inputInternalBase;
        }

        // The base has already consumed its slots, so the index here counts from this class's
        // first input.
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
                // If the index exceeds 7, it is reduced by 8 and null is returned; for example, 12
                // exits as 4 for the next resolver.
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternalBase = base.GetOutputInternal(ref index);
        if (outputInternalBase is not null)
        {
            return outputInternalBase;
        }

        // Index 0 returns Result; anything else is decremented by one, so the remainder continues
        // past this class's single output.
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base initializes first; until this method runs, the Arg fields and Result are null.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Indices 0 to 4 resolve to inherited members and 5 to 13 to this class's fields in order, and
    // anything else throws ArgumentOutOfRangeException.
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

    // This constructs an empty wrapper; call Instantiate or AssociateInstanceInternal to give it a
    // runtime node.
    public static AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
