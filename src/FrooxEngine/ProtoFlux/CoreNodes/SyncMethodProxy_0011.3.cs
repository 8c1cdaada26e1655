/*
 * Gives a runtime method-proxy node with seven arguments a synced data-model wrapper that stores
 * which outputs drive each argument and that owns at most one runtime node instance at a time.
 * Arguments whose type parameter is unmanaged reference value outputs, while T0 and T4, having no
 * such constraint, reference object outputs. Creation through Instantiate is guarded against
 * repeats until ClearInstance, and AssociateInstanceInternal accepts only the exact runtime node
 * type. Both input lookup and sync member lookup defer to the base numbering before reaching the
 * seven argument references.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    /// <summary>
    /// Argument references in delegate parameter order. Each holds the node output that supplies
    /// the value at that position.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    /// <summary>
    /// Object output for T4, like Arg0 for T0, since neither type parameter is constrained to
    /// unmanaged.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    /// <summary>
    /// The runtime node type is named here, with the same seven type arguments.
    /// </summary>
    public override Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => this.TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already held; calling ClearInstance first makes a new creation
        // possible.
        if (this.TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>();
        this.TypedNodeInstance = instance;
        // The cast to N happens after the node is stored, so a mismatched N yields null while
        // TypedNodeInstance keeps the node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binding skips the already-instantiated check and overwrites the current node. A wrong
        // type throws before anything is assigned.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> instance)
        {
            this.TypedNodeInstance = instance;
        }
        else
        {
            string description = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>).ToString();
            throw new ArgumentException("Node instance is not of type " + description);
        }
    }

    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>) null;

    /// <summary>
    /// The base count plus seven, one for each Arg field.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs and shifts the ref index past them. A null result means
        // the index now counts from Arg0.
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
            default:
                // Indices beyond Arg6 are reduced by seven and yield null, so a caller layered
                // above can resolve the rest; for example, 9 leaves 2.
                index -= 7;
                return (ISyncRef) null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_0011()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // Inherited members are created first, then Arg0 to Arg6 in that order.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Arg n is at n + 5, after the five inherited members at 0 to 4. Anything outside 0 to 11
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
            case 10:
                return this.Arg5;
            case 11:
                return this.Arg6;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Factory for the wrapper itself; it creates no runtime node.
    /// </summary>
    public static SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6> __New() => new SyncMethodProxy_0011<T0, T1, T2, T3, T4, T5, T6>();
}
