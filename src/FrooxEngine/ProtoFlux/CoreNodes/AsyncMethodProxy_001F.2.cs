/*
 * Wraps a runtime async method proxy node whose method takes six arguments and returns a Task, and
 * links each argument to another node's output through a synchronized reference. Only T5 is
 * unmanaged, so Arg5 is the one argument that links to a value output, and Arg0 to Arg4 link to
 * object outputs. Instantiate and AssociateInstanceInternal each set the single runtime node in
 * TypedNodeInstance, and ClearInstance empties it. The argument inputs follow the base inputs, and
 * the argument sync members follow the five inherited ones.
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
[GenericTypes(GenericTypesAttribute.Group.Ungrouped)]
public class AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T5 : unmanaged
{

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;

    // global:: points to the runtime node type. Without it, the name would resolve to this wrapper
    // within the FrooxEngine.FrooxEngine namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiate succeeds only while TypedNodeInstance is null. After that it throws until
        // ClearInstance runs.
        if (TypedNodeInstance is not null)
            throw new System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = node;
        // The as cast yields null, not an exception, when N is not a type the node can be viewed
        // as.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this runtime node with the same six type arguments is accepted. Any other node
        // throws ArgumentException and the property is unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var node = base.GetInputInternal(ref index);
        if (node is not null)
            return node;
        // The index that reaches the switch counts from Arg0. Past Arg5 it is reduced by 6 and
        // null is returned, so 8 leaves as 2.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            default:
                index -= 6;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members are built first, and then Arg0 to Arg5 in the order GetSyncMember uses.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
    }

    // Slots 0 to 4 are inherited members and 5 to 10 are the arguments. Every other index throws.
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
        10 => this.Arg5,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that builds the wrapper through its parameterless constructor.
    public static AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5> __New() => new AsyncMethodProxy_001F<T0, T1, T2, T3, T4, T5>();
}
