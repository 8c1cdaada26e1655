/*
 * Wraps a six-argument asynchronous method proxy node as a synchronized data-model component, and
 * links each argument to another node's output through a reference field. Arguments whose type
 * parameter is unmanaged link to value outputs, while the unconstrained T2 links to an object
 * output. Instantiate creates the runtime node, or AssociateInstanceInternal adopts an existing
 * one, and either way it is kept in TypedNodeInstance until ClearInstance drops it. The inherited
 * input and member lookups are extended so the six argument references come after the base
 * entries, in a fixed positional order.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Raw)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    // The runtime node type sits in the FrooxEngine.ProtoFlux.CoreNodes namespace and has the same
    // simple name as this wrapper, so the global:: qualification is what selects the node rather
    // than this class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Each wrapper holds one runtime node, so a second call with no ClearInstance in between
        // throws instead of replacing the stored node.
        if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = value;
        // If N is not a type the node converts to, the as-cast yields null, but the new node is
        // already stored at this point.
        return value as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5> node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // The base class answers the lowest input indices first and takes index by reference, so
        // the switch below reads whatever value the base left in index.
        if (base.GetInputInternal(ref index) is ISyncRef result)
        {
            return result;
        }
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
        }

        // No argument matched, so the six local slots are subtracted and null is returned; for
        // example, a remaining index of 7 leaves as 1.
        index -= 6;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0004()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4, T5>();
}
