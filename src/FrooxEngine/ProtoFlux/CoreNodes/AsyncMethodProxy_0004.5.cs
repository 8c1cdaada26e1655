/*
 * Represents a five-argument asynchronous method proxy node as a synchronized data-model
 * component, with each argument bound by reference to the output that feeds it. Value outputs
 * serve the unmanaged parameters, and an object output serves the unconstrained T2.
 * TypedNodeInstance holds the single bound runtime node, set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance, and the inherited lookups are extended
 * with the five argument slots after the base entries.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Raw)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0004<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    // The global:: qualification picks the runtime node type from FrooxEngine.ProtoFlux.CoreNodes,
    // which shares this class's simple name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A node already being stored makes this throw, so it never overwrites one silently.
        if(TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var value = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4>();
        TypedNodeInstance = value;
        return value as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4> node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // The base serves its indices first and may change index through the reference before the
        // local cases are checked.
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
        }

        // Five is subtracted when no argument matched; for example, a remaining index of 5 becomes
        // 0 and the result is null.
        index -= 5;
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
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are inherited members and 5 to 9 are Arg0 to Arg4, in that order; any
        // other index throws.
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
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0004<T0, T1, T2, T3, T4>();
}
