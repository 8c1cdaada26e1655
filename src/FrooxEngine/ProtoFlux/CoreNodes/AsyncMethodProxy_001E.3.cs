/*
 * Wraps a runtime async method proxy node whose method takes seven arguments and returns a Task.
 * Each argument is a synchronized reference to an upstream node output. T0, T5 and T6 are
 * unmanaged, so their arguments link to value outputs, while T1 to T4 link to object outputs.
 * TypedNodeInstance holds at most one runtime node: Instantiate creates it,
 * AssociateInstanceInternal adopts an existing one and ClearInstance drops it. Input and
 * sync-member indexes place the seven arguments after the inherited entries.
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
public class AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T5 : unmanaged where T6 : unmanaged
{

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;

    // The global:: qualifier reaches the runtime node type. Without it, the name would resolve to
    // this wrapper class inside the FrooxEngine.FrooxEngine namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling Instantiate again before ClearInstance throws InvalidOperationException, and the
        // existing node is kept.
        if (TypedNodeInstance is not null)
            throw new System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        // The as cast returns null, not an exception, when the requested N does not match the
        // node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The pattern match accepts only this exact runtime node type with the same seven type
        // arguments. Anything else falls through to the ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var node = base.GetInputInternal(ref index);
        if (node is not null)
            return node;
        // The index that reaches the switch counts from Arg0. An index past Arg6 is reduced by 7
        // and null is returned, so 9 leaves as 2.
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            default:
                index -= 7;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members are created first, and then one reference per argument. Their order
        // matches the order GetSyncMember reports.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    // Slots 0 to 4 are the inherited members and slots 5 to 11 are Arg0 to Arg6. Every other index
    // throws ArgumentOutOfRangeException.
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
        11 => this.Arg6,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that creates the wrapper through its parameterless constructor.
    public static AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6> __New() => new AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6>();
}
