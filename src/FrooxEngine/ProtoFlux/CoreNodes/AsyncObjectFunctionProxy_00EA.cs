/*
 * Backs a ProtoFlux node in the data model: it wraps the runtime node
 * `global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00EA` with the same type
 * arguments, for an async eight-argument method returning Task<TResult>. Arg0, Arg2 and Arg4
 * reference value outputs, and Arg1, Arg3, Arg5, Arg6 and Arg7 reference object outputs. Result is
 * an object output. Index lookups for inputs and outputs give the base class first claim, then
 * fall to this class's members. The runtime node is bound by Instantiate or
 * AssociateInstanceInternal and unbound by ClearInstance.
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
/// T0, T2 and T4 are constrained to unmanaged to suit the value-output references Arg0, Arg2 and
/// Arg4.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.G3)]
public class AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
    // These fields are ordered as input indices 0 to 7 and sync member indices 5 to 12.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeObjectOutput<T6>> Arg6;
    public SyncRef<INodeObjectOutput<T7>> Arg7;
    // Result, the single output added here, sits at local output index 0.
    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without ClearInstance throws, so each binding creates at most one
        // node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = instance;
        // A failed conversion to N returns null but leaves TypedNodeInstance holding the node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a node of exactly this runtime type is accepted; null or any other type throws
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // After the base class returns null, index is local to this class, so 1 yields Arg1.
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
        // A miss subtracts the eight inputs; 12 becomes 4 for whatever lookup follows.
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
            // Any other index loses one for this output; 2 becomes 1.
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    // Empty constructor; InitializeSyncMembers builds the members.
    public AsyncObjectFunctionProxy_00EA()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base class initializes its members before the arguments and Result are created.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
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
        // Slots 0 to 4 are base members, 5 to 12 are Arg0 to Arg7 and 13 is Result; others throw.
        // Moving an entry changes what each slot addresses.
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

    // Static factory that calls the parameterless constructor.
    public static AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_00EA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
