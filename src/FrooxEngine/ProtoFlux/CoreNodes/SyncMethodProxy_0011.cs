/*
 * Connects a runtime method-proxy node with five arguments to the synced data model by holding,
 * for each argument, a reference to the node output that provides it. T1 to T3 are unmanaged and
 * use value outputs, while T0 and T4 use object outputs. Instantiate makes the runtime node only
 * when none is held, ClearInstance releases it, and AssociateInstanceInternal binds an existing
 * node of the exact generic type. Lookup by index reaches the base class's inputs and members
 * before the five arguments.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0011<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
    /// <summary>
    /// Object-output reference, since T0 has no unmanaged constraint; the fields follow the
    /// delegate's parameter order.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// T4 is also unconstrained, so Arg4 references an object output as well.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws rather than replace a held node; ClearInstance must run first.
        if (this.TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4>();
        this.TypedNodeInstance = instance;
        // Stored before casting, so a wrong N gives null while the new node remains held.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Replaces any held node. A mismatched type throws and leaves the current one in place.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4> instance)
        {
            this.TypedNodeInstance = instance;
        }
        else
        {
            string description = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4>).ToString();
            throw new ArgumentException("Node instance is not of type " + description);
        }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4>) null;

    /// <summary>
    /// Five inputs past the base's own, one per Arg field.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base handles its own indices and leaves the remainder, so case 0 here is Arg0.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
            return inputInternal;
        switch (index)
        {
            case 0:
                return (ISyncRef) this.Arg0;
            case 1:
                return (ISyncRef) this.Arg1;
            case 2:
                return (ISyncRef) this.Arg2;
            case 3:
                return (ISyncRef) this.Arg3;
            case 4:
                return (ISyncRef) this.Arg4;
            default:
                // Past Arg4, the index is reduced by five and null is returned for an outer layer;
                // for example, 6 leaves 1.
                index -= 5;
                return (ISyncRef) null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_0011()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base is initialised before Arg0 to Arg4 are created.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The five inherited members sit at 0 to 4 and the arguments at 5 to 9; any other index
        // throws.
        switch (index)
        {
            case 0:
                return this.persistent;
            case 1:
                return this.updateOrder;
            case 2:
                return this.EnabledField;
            case 3:
                return this.Next;
            case 4:
                return this.Method;
            case 5:
                return this.Arg0;
            case 6:
                return this.Arg1;
            case 7:
                return this.Arg2;
            case 8:
                return this.Arg3;
            case 9:
                return this.Arg4;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static SyncMethodProxy_0011<T0, T1, T2, T3, T4> __New() => new SyncMethodProxy_0011<T0, T1, T2, T3, T4>();
}
