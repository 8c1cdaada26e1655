/*
 * Represents a runtime ProtoFlux node that invokes an asynchronous eight-argument function with an
 * unmanaged result, giving it synchronized argument references and a result output.
 * TypedNodeInstance holds the runtime node once Instantiate builds it or AssociateInstanceInternal
 * attaches one, and ClearInstance empties it again. Each index lookup asks the base class first
 * and resolves local slots only when the base returns nothing.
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
public class AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
    where T1 : unmanaged
    where TResult : unmanaged

{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    
    // Only T1 among the arguments must be unmanaged, so Arg1 is the single value-output reference;
    // the rest are object-output references.
    public SyncRef<INodeValueOutput<T1>> Arg1;
    
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creation is allowed once per wrapper; while TypedNodeInstance is set, this throws
    // InvalidOperationException.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> asyncValueFunctionProxy_00FD = new();
        TypedNodeInstance = asyncValueFunctionProxy_00FD;
        // The as conversion gives null for an incompatible N, without undoing the assignment
        // above.
        return asyncValueFunctionProxy_00FD as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A node of the wrong type, or a null node, does not match this pattern and triggers the
        // ArgumentException below.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The +8 and +1 correspond to Arg0 to Arg7 and to Result, as resolved in the two lookup
    // methods.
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
                // Indices beyond the eight local inputs lose 8 and yield null; for example, index
                // 8 exits as 0 for the next level.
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

        // Result is the only local output, so index 0 returns it and larger indices are reduced by
        // one.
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
        // Base sync members are initialized before these fields, which remain null until this
        // call.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // This is a positional map: 0 to 4 are inherited, 5 to 12 are Arg0 to Arg7, and 13 is Result.
    // Any other index throws ArgumentOutOfRangeException.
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

    // The static factory builds only the wrapper; the runtime node still has to be instantiated or
    // associated.
    public static AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_00FD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
