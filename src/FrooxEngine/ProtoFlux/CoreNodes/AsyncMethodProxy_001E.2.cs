/*
 * Wraps a runtime async method proxy node whose method takes six arguments and returns a Task, and
 * links each argument to another node's output through a synchronized reference. T0 and T5 must be
 * unmanaged, so Arg0 and Arg5 link to value outputs and the rest link to object outputs.
 * Instantiate or AssociateInstanceInternal binds the one runtime node kept in TypedNodeInstance,
 * and ClearInstance releases it. The argument inputs are numbered after the base class inputs.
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
public class AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T0 : unmanaged where T5 : unmanaged
{

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;

    // The global:: prefix is needed because, inside this namespace, FrooxEngine.ProtoFlux would
    // resolve under FrooxEngine.FrooxEngine and name this wrapper rather than the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A wrapper holds only one runtime node, so a second call throws until ClearInstance
        // resets the property.
        if (TypedNodeInstance is not null)
            throw new System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = node;
        // If the node is not an N, the as cast gives null and does not throw.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A node of another type, or with other type arguments, throws ArgumentException and
        // leaves TypedNodeInstance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5>)}");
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
        // When the base returns null, index counts from Arg0 here. Past Arg5 it is reduced by 6
        // and null is returned, so an index of 8 leaves as 2.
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
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
    }

    // Indexes 0 to 4 are inherited members and 5 to 10 are Arg0 to Arg5. Any other value,
    // including a negative one, throws.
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

    // Static factory that returns a new wrapper through the parameterless constructor.
    public static AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5> __New() => new AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5>();
}
