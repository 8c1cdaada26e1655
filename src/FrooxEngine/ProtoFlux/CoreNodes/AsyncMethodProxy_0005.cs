/*
 * Exposes a three-argument asynchronous method proxy node as a synchronized data-model component,
 * where the unconstrained T0 and T2 reference object outputs and the unmanaged T1 references a
 * value output. TypedNodeInstance holds the bound runtime node, set by Instantiate or
 * AssociateInstanceInternal and emptied by ClearInstance. The input and member lookups list the
 * three argument references after the inherited entries.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Raw)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0005<T0, T1, T2> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task>>
    where T1 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    // The global:: qualification points to the runtime node in FrooxEngine.ProtoFlux.CoreNodes,
    // not to this wrapper of the same simple name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without an intervening ClearInstance throws rather than replacing
        // the stored node.
        if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2>();
        TypedNodeInstance = value;
        return value as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2> node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added three must match the three cases in GetInputInternal, or some counted inputs would
    // resolve to null.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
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
        }

        // Three is subtracted on a miss; for example, a remaining index of 3 becomes 0 and null is
        // returned.
        index -= 3;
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
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are inherited members and 5 to 7 are Arg0 to Arg2; any other index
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // This static factory returns a new wrapper from this namespace, not the runtime node that
    // Instantiate creates.
    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0005<T0, T1, T2>();
}
