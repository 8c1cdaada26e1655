/*
 * Wraps a runtime node of the same name, declared under global::FrooxEngine.ProtoFlux.CoreNodes,
 * as a synchronized data-model component. Its eight argument slots reference other nodes' outputs,
 * and its Result output carries the value of an asynchronous function returning Task<TResult>.
 * Instantiate or AssociateInstanceInternal binds one runtime node to TypedNodeInstance, and
 * ClearInstance releases it. Input and output lookups ask the base class first, then map the
 * remaining index onto the fields declared here, and GetSyncMember exposes every member at a fixed
 * position.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Arguments 0, 6 and 7 are constrained to unmanaged types and are read through value outputs;
/// arguments 1 to 5 are read through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Function)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeValueOutput<T7>> Arg7;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // A proxy holds only one runtime node, so a second call throws until ClearInstance resets the
    // reference. The node is stored before the as-cast, so if N does not match its type the call
    // returns null while the node stays bound.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();

        TypedNodeInstance = instance;
        return instance as N;
    }

    // Binds an existing node instead of creating one, replacing any earlier binding without the
    // check Instantiate makes; a node of another type throws ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // The base resolves its own inputs first, and when it returns null the index counts from this
    // class's first argument. For example, a remaining index of 3 gives Arg3, while 10 returns
    // null and leaves index at 2 for the caller.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var res = base.GetInputInternal(ref index);
        if (res is not null)
            return res;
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
            case 7:
                return Arg7;
            default:
                index -= 8;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var res = base.GetOutputInternal(ref index);
        if (res is not null)
            return res;
        // A remaining index of 0 is Result; any other index is reduced by one, mirroring the input
        // lookup.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // Positions 0 to 4 hold inherited members, 5 to 12 the arguments in order and 13 the result;
    // any other index throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return Method;
            case 5: return Arg0;
            case 6: return Arg1;
            case 7: return Arg2;
            case 8: return Arg3;
            case 9: return Arg4;
            case 10: return Arg5;
            case 11: return Arg6;
            case 12: return Arg7;
            case 13: return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Creates only the proxy; a runtime node still has to come from Instantiate or
    // AssociateInstanceInternal.
    public static AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_003E<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
