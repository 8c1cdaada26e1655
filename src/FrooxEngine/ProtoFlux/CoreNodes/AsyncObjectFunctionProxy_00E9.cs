/*
 * Backs a ProtoFlux node in the data model: it holds the matching runtime node
 * `global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E9`, for an async method of
 * eight arguments that yields Task<TResult>. Arg1, Arg2 and Arg4 reference value outputs, and
 * Arg0, Arg3, Arg5, Arg6 and Arg7 reference object outputs. Result is an object output. The base
 * class resolves its own inputs and outputs first, and this class answers for the indices left
 * after them. Instantiate or AssociateInstanceInternal binds the runtime node, and ClearInstance
 * drops it.
 */
using System;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.CoreLib.Async;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T1, T2 and T4 are unmanaged because Arg1, Arg2 and Arg4 reference value outputs of those types.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.G3)]
public class AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    // Field order matches input indices 0 to 7 and sync member indices 5 to 12.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    // Result is local output index 0 and the only output this class adds.
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiation is allowed once per binding; repeating it without ClearInstance throws
        // InvalidOperationException.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // When N is incompatible the caller receives null, though the node is still stored in
        // TypedNodeInstance.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The node must be exactly this runtime type with the same type arguments; null or
        // anything else throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first; a null result means index now counts this
        // class's inputs, so 7 yields Arg7.
        ISyncRef iSyncRef = base.GetInputInternal(ref index);
        if (iSyncRef != null)
        {
            return iSyncRef;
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
        }
        // Eight is subtracted on a miss, so an index of 8 becomes 0 for the next lookup.
        index -= 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            // On a miss one output is subtracted; 5 becomes 4.
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Left empty; InitializeSyncMembers creates the fields.
    public AsyncObjectFunctionProxy_00E9()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base members are set up before this class's own.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 belong to the base, 5 to 12 map to Arg0 to Arg7 and 13 maps to Result;
        // out-of-range slots throw.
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

    // Static factory for a new instance.
    public static AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00E9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
