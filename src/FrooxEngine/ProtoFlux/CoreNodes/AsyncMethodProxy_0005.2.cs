/*
 * Wraps a four-argument asynchronous method proxy node as a synchronized data-model component. Its
 * arguments alternate between kinds: T0 and T2 are unconstrained and reference object outputs,
 * while the unmanaged T1 and T3 reference value outputs. The runtime node is made by Instantiate
 * or attached by AssociateInstanceInternal and kept in TypedNodeInstance until ClearInstance, and
 * the inherited lookups are extended so the four argument references follow the base entries.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Raw)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0005<T0, T1, T2, T3> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task>>
    where T1 : unmanaged
    where T3 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    // The global:: path selects the runtime node in FrooxEngine.ProtoFlux.CoreNodes, which is
    // named the same as this wrapper.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This throws when a node is already stored, so ClearInstance has to run before another
        // Instantiate.
        if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3>();
        TypedNodeInstance = value;
        return value as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3> node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 4;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // The base resolves its own lower indices and may reduce index by reference before the
        // switch below reads it.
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
        }

        // When no argument matches, four is removed and null is returned; for example, a remaining
        // index of 6 leaves as 2.
        index -= 4;
        return null;
    }

    public override string NodeName => "Async Method Proxy";

    public AsyncMethodProxy_0005()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are inherited members, and 5 to 8 map to Arg0 to Arg3; any other value
        // throws.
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2, T3>();
}
