/*
 * Holds the data-model side of a runtime ProtoFlux node that calls an asynchronous function of
 * eight arguments and yields an unmanaged TResult. The runtime node is either created by
 * Instantiate or attached by AssociateInstanceInternal, kept in TypedNodeInstance, and dropped by
 * ClearInstance. Index lookups for inputs, outputs and sync members all run through the base
 * class's slots before reaching Arg0 to Arg7 and Result.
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
public class AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T0 : unmanaged
    where T1 : unmanaged
    where TResult : unmanaged

{
    // T0 and T1 carry the unmanaged constraint, so Arg0 and Arg1 reference value outputs; Arg2 to
    // Arg7 reference object outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    
    public SyncRef<INodeValueOutput<T1>> Arg1;
    
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // This throws if a node is already held, so ClearInstance must run before a node can be
    // created again.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_00FC = new();
        TypedNodeInstance = asyncValueFunctionProxy_00FC;
        // If N is not compatible with the created node, the caller receives null, though
        // TypedNodeInstance is still set.
        return asyncValueFunctionProxy_00FC as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A mismatched node type, or a null node, fails this test and ends in an ArgumentException
        // instead of being stored.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These counts extend the base totals by exactly the eight inputs and one output resolved
    // below.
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

        // This is reached only when the base returned null; index 0 here means the first input
        // after the base's own.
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
                // Out-of-range indices are shifted down by 8 and null is returned; for example, 9
                // becomes 1 for whatever resolves next.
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

        // Only index 0 maps to Result; other values drop by one so later lookups stay aligned.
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
        // The base call precedes the field assignments, and all nine fields are null before this
        // method has run.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // The index order is fixed: 0 to 4 are base members and 5 to 13 follow the field order, Arg0
    // to Arg7 then Result. Indices outside 0 to 13 throw ArgumentOutOfRangeException.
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

    // This returns a fresh wrapper with no runtime node attached.
    public static AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
