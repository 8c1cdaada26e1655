/*
 * Holds the synced wiring for a runtime method-proxy node with six arguments, and creates or binds
 * that runtime node of the matching generic type. T0 and T4 have no unmanaged constraint, so their
 * arguments refer to object outputs; the other four refer to value outputs. Instantiate allows a
 * single creation until ClearInstance resets it, and AssociateInstanceInternal attaches an
 * existing node after a type check. GetInputInternal and GetSyncMember extend the base numbering,
 * placing the inherited entries first and the arguments after them in order.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
    /// <summary>
    /// Arg0 is an object-output reference because T0 is unconstrained; each Arg field follows its
    /// delegate parameter's position.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// Arg4 is the second object-output reference, for the unconstrained T4.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    /// <summary>
    /// The runtime node type shares this wrapper's six type arguments.
    /// </summary>
    public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A repeat call throws while a node is held, which keeps one wrapper from owning two
        // nodes.
        if (this.TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>();
        this.TypedNodeInstance = instance;
        // Because the node is stored first, a failed cast to N returns null while
        // TypedNodeInstance still holds the new node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Any node already held is overwritten. A mismatched type throws ArgumentException and
        // changes nothing.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> instance)
        {
            this.TypedNodeInstance = instance;
        }
        else
        {
            string description = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>).ToString();
            throw new ArgumentException("Node instance is not of type " + description);
        }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>) null;

    /// <summary>
    /// Six more inputs than the base, matching Arg0 to Arg5.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inputs the base owns come first. The index comes back already reduced past them, so case
        // 0 is Arg0.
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
            default:
                // When the index is beyond Arg5, it is reduced by six and null is returned; for
                // example, 7 becomes 1 for whatever layer asks next.
                index -= 6;
                return (ISyncRef) null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_0011()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The inherited members are initialised before the argument references are created.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Fixed layout: persistent, updateOrder, EnabledField, Next and Method at 0 to 4, then
        // Arg0 to Arg5 at 5 to 10. Other indices throw.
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
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Returns a new wrapper; the runtime node is made separately.
    /// </summary>
    public static SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5> __New() => new SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5>();
}
