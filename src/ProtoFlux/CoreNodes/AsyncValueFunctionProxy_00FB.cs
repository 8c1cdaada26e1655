/*
 * Wraps a runtime ProtoFlux node that awaits an eight-argument function returning an unmanaged
 * TResult, and exposes its eight argument inputs and one result output as synchronized members.
 * Instantiate or AssociateInstanceInternal binds the runtime node into TypedNodeInstance, and
 * ClearInstance releases it. Input and output lookups let the base class resolve its own slots
 * first, so this class only sees the indices the base leaves.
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
public class AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T2 : unmanaged
    where TResult : unmanaged

{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    
    // Among the arguments, only T2 is constrained to unmanaged, so Arg2 links to a value output
    // while the other seven link to object outputs.
    public SyncRef<INodeValueOutput<T2>> Arg2;
    
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Each wrapper holds at most one runtime node: a second call throws until ClearInstance resets
    // TypedNodeInstance.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_00FB = new();
        TypedNodeInstance = asyncValueFunctionProxy_00FB;
        // The as cast yields null rather than throwing when the new node cannot be cast to N, but
        // the node is stored either way.
        return asyncValueFunctionProxy_00FB as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts an existing node instead of creating one; a node of any other type, or null,
        // fails the pattern and reaches the ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These added counts, 8 and 1, match the slots handled by GetInputInternal and
    // GetOutputInternal.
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
                // Past the eight local inputs, the index is reduced by 8 before null is returned,
                // so a caller continuing the walk gets the remainder; for example, 10 leaves as 2.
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

        // This uses the same scheme with one slot: 0 is Result, and any other index is decremented
        // by one.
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
        // Base members are created first; the Arg fields and Result stay null until this runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Positions 0 to 4 are inherited members and 5 to 13 are this class's fields in declaration
    // order, so swapping cases changes which member an index addresses; anything else throws
    // ArgumentOutOfRangeException.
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

    // This creates only the wrapper; no runtime node exists until Instantiate or
    // AssociateInstanceInternal runs.
    public static AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00FB<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
