/*
 * Exposes a runtime asynchronous function node of the same name as a synchronized data-model
 * component with seven argument references and one Result output. Arguments 0 to 5 are object
 * outputs, while argument 6 is a value output, so only T6 is constrained to unmanaged. The runtime
 * node is bound through Instantiate or AssociateInstanceInternal, kept in TypedNodeInstance and
 * released by ClearInstance. Lookups by index defer to the base class first and then resolve the
 * remainder against this class's own members.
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

[GenericTypes(GenericTypesAttribute.Group.Function)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Refuses a second instantiation with InvalidOperationException; ClearInstance must run first.
    // The node is assigned before the as-cast, so an incompatible N returns null while leaving the
    // node bound.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>();

        TypedNodeInstance = instance;
        return instance as N;
    }

    // Binds a node created elsewhere, replacing any previous one without checking; a node of any
    // other type throws ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs and one output are added on top of whatever the base class reports.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // When the base returns null, index counts from Arg0. For example, a remaining 6 yields Arg6,
    // the one value-typed input, and 8 yields null with index lowered to 1.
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
            default:
                index -= 7;
                return null;
        }
    }

    // A remaining 0 selects Result; otherwise one is subtracted so the caller's index moves past
    // this output.
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var res = base.GetOutputInternal(ref index);
        if (res is not null)
            return res;
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }

    // The numbering is fixed: inherited members at 0 to 4, Arg0 to Arg6 at 5 to 11, Result at 12,
    // and an ArgumentOutOfRangeException beyond that.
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
            case 12: return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Builds a bare proxy; it has no runtime node until one is instantiated or associated.
    public static AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
