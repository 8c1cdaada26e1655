/*
 * Wraps a runtime async method proxy node whose method takes five arguments and returns a Task.
 * Every argument is a synchronized reference to an object output, because none of T0 to T4 is
 * constrained to unmanaged. TypedNodeInstance holds at most one runtime node: Instantiate creates
 * it, AssociateInstanceInternal adopts an existing one and ClearInstance releases it. The five
 * argument inputs come after the base inputs.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Async;

#pragma warning disable CS0108, CS8618

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_001F<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>>
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;

    // global:: makes the name resolve to the runtime node and not to this wrapper inside the
    // FrooxEngine.FrooxEngine namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiate throws once a node exists, until ClearInstance clears the property.
        if (TypedNodeInstance is not null)
            throw new System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4>();
        TypedNodeInstance = node;
        // If N does not match, the as cast gives null, while the node stays stored.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any node that is not this exact runtime type with the same five type arguments throws
        // ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var node = base.GetInputInternal(ref index);
        if (node is not null)
            return node;
        // The index that reaches the switch counts from Arg0. Past Arg4 it is reduced by 5 and
        // null is returned, so 6 leaves as 1.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            default:
                index -= 5;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members are initialized before the argument references.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    }

    // Indexes 0 to 4 map to inherited members and 5 to 9 map to Arg0 to Arg4. Anything else throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => this.persistent,
        1 => this.updateOrder,
        2 => this.EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => this.Arg0,
        6 => this.Arg1,
        7 => this.Arg2,
        8 => this.Arg3,
        9 => this.Arg4,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that returns a new wrapper through the parameterless constructor.
    public static AsyncMethodProxy_001F<T0, T1, T2, T3, T4> __New() => new AsyncMethodProxy_001F<T0, T1, T2, T3, T4>();
}
