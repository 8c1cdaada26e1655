/*
 * Wraps a generic runtime method-proxy node that takes eight arguments in a synced data-model
 * component, so the graph can record which node output feeds each argument and can create or
 * attach the matching runtime node. Each argument is a SyncRef to another node's output: value
 * outputs for the unmanaged type parameters, and an object output for T4, which has no unmanaged
 * constraint. Instantiate creates the runtime node once, and AssociateInstanceInternal binds one
 * that already exists. ClearInstance drops the node so that Instantiate can run again. Input
 * lookup asks the base class first, and sync member indices put the inherited members before the
 * arguments.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    /// <summary>
    /// One reference per delegate parameter, in parameter order; each points at the output of the
    /// node that supplies that argument.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// Arg4 is the only object-output reference here, because T4 is the only type parameter without
    /// the unmanaged constraint.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    /// <summary>
    /// Reports the runtime node class rather than this wrapper; both are closed over the same eight
    /// type arguments.
    /// </summary>
    public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Once a node exists, a second call throws until ClearInstance resets TypedNodeInstance to
        // null.
        if (this.TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>();
        this.TypedNodeInstance = instance;
        // The node is stored before the cast, so if N is a type it cannot be cast to, the call
        // returns null and the new node stays recorded.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Unlike Instantiate, this replaces any node already held. A node of another type throws
        // and leaves the stored instance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> instance)
        {
            this.TypedNodeInstance = instance;
        }
        else
        {
            string description = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>).ToString();
            throw new ArgumentException("Node instance is not of type " + description);
        }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>) null;

    /// <summary>
    /// Adds eight inputs, one per Arg field, on top of however many the base exposes.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base gets the index by ref and serves its own inputs first. The switch then reads
        // the index the base leaves behind, in which 0 means Arg0.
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
            case 5:
                return (ISyncRef) this.Arg5;
            case 6:
                return (ISyncRef) this.Arg6;
            case 7:
                return (ISyncRef) this.Arg7;
            default:
                // Past Arg7, subtracting eight lets a further layer keep counting from its own
                // zero; for example, a local index of 10 leaves 2 and returns null.
                index -= 8;
                return (ISyncRef) null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_0010()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base runs first so that the inherited members exist before the eight argument
        // references are created in order.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7, so Arg n sits at
        // n + 5; any other index, including a negative one, throws.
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
            case 10:
                return this.Arg5;
            case 11:
                return this.Arg6;
            case 12:
                return this.Arg7;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Builds a fresh wrapper, not the runtime node; the runtime node comes only from Instantiate
    /// or AssociateInstanceInternal.
    /// </summary>
    public static SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0010<T0, T1, T2, T3, T4, T5, T6, T7>();
}
