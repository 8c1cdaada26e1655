/*
 * Wraps a runtime async method proxy node whose method takes eight arguments and returns a Task.
 * Each argument is bound through a synchronized reference to another node's output. T0, T5, T6 and
 * T7 are constrained to unmanaged, so those four link to value outputs, and T1 to T4 link to
 * object outputs. Instantiate or AssociateInstanceInternal sets the single runtime node in
 * TypedNodeInstance, and ClearInstance must run before another can be created. The eight arguments
 * are indexed after the base inputs and after the five inherited sync members.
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
public class AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    // global:: is required because, within FrooxEngine.FrooxEngine, a plain FrooxEngine.ProtoFlux
    // path would bind to this wrapper class, not to the runtime node.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards the one-node rule: once a node exists, this throws until ClearInstance sets the
        // property back to null.
        if (TypedNodeInstance is not null)
            throw new System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        // The node is stored before the cast. If N does not match, the caller gets null, but
        // TypedNodeInstance still holds the node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the runtime node with these exact eight type arguments is accepted. Any other node,
        // or null, leads to ArgumentException.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds eight argument inputs to the count the base class reports.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var node = base.GetInputInternal(ref index);
        if (node is not null)
            return node;
        // The index that arrives here is relative to Arg0. Beyond Arg7 it is reduced by 8 and null
        // is returned, so an index of 10 becomes 2.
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
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base class members are initialized before the eight argument references.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    // Indexes 0 to 4 map to inherited members and 5 to 12 map to Arg0 to Arg7. Any out-of-range
    // index throws.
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
        12 => this.Arg7,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Static factory that returns a wrapper created by the parameterless constructor.
    public static AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new AsyncMethodProxy_001E<T0, T1, T2, T3, T4, T5, T6, T7>();
}
