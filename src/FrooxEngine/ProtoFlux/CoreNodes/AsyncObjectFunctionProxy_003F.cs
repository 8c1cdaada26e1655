/*
 * Binds a six-argument asynchronous function node from global::FrooxEngine.ProtoFlux.CoreNodes to
 * a synchronized data-model component. Every argument is a reference to another node's object
 * output, so no type parameter carries a constraint, and Result is an object output for the
 * awaited TResult. TypedNodeInstance holds the runtime node set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Index lookups resolve base-class members
 * first and then this class's arguments and result.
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

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeObjectOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public NodeObjectOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already present, so ClearInstance has to come first to replace it.
    // Because the field is set before the as-cast, a mismatched N makes the call return null with
    // the node still bound.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>();

        TypedNodeInstance = instance;
        return instance as N;
    }

    // Adopts an existing node, replacing any current one; a node of another type throws
    // ArgumentException.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> casted)
        {
            TypedNodeInstance = casted;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six argument inputs and one result output extend the base counts.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    // Positions left over after the base lookup map 0 to 5 onto Arg0 to Arg5. For example, a
    // remaining 7 returns null and index becomes 1 for the caller's next lookup.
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
            default:
                index -= 6;
                return null;
        }
    }

    // Result answers a remaining index of 0; any other index drops by one.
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
        Result = new NodeObjectOutput<TResult>();
    }

    // Inherited members occupy positions 0 to 4, the six arguments 5 to 10 and the result 11; any
    // other index throws ArgumentOutOfRangeException.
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
            case 11: return Result;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    // Returns a new proxy with no runtime node bound.
    public static AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncObjectFunctionProxy_003F<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
