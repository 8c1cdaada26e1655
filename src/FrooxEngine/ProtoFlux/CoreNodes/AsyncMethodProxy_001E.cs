/*
 * Wraps a runtime async method proxy node whose method takes five arguments and returns a Task.
 * Each argument is a synchronized reference to an upstream output. Only T0 is constrained to
 * unmanaged, so Arg0 links to a value output and Arg1 to Arg4 link to object outputs.
 * TypedNodeInstance holds one runtime node, set by Instantiate or AssociateInstanceInternal and
 * cleared by ClearInstance. The argument inputs come after the base class inputs.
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
public class AsyncMethodProxy_001E<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>> where T0 : unmanaged
{

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;

    // The global:: prefix keeps the name from resolving to this wrapper inside the nested
    // FrooxEngine.FrooxEngine namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate call without ClearInstance throws, so the runtime node is never
        // silently replaced.
        if (TypedNodeInstance is not null)
            throw new System.InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4>();
        TypedNodeInstance = node;
        // The as cast gives null, not an exception, when N does not fit the node type.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any node other than this exact generic runtime type throws ArgumentException, and the
        // current instance is left unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001E<T0, T1, T2, T3, T4>)}");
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
        // The index that reaches the switch counts from Arg0. Beyond Arg4 it is reduced by 5 and
        // null is returned, so 7 leaves as 2.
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
        // The base members are created before the five argument references.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
    }

    // Indexes 0 to 4 are the inherited members and 5 to 9 are Arg0 to Arg4. Other indexes throw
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

    // Static factory that calls the parameterless constructor.
    public static AsyncMethodProxy_001E<T0, T1, T2, T3, T4> __New() => new AsyncMethodProxy_001E<T0, T1, T2, T3, T4>();
}
