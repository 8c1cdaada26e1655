/*
 * Wraps a seven-argument asynchronous method proxy node from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace as a synced component for Func<T0, …, T6, Task>. It
 * keeps a single typed node: Instantiate creates it, AssociateInstanceInternal adopts one after a
 * type check, and ClearInstance removes it. Its seven argument references are appended after the
 * inherited inputs and the five inherited sync members.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1, T4 and T6 are unmanaged and bind to value outputs, while T2, T3 and T5 bind to object
/// outputs, matching the Arg field types.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Three)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
{
    /// <inheritdoc />
    public override System.Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>);

    /// <summary>The node instance</summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override INode NodeInstance => this.TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>()
    {
        // Only one node per wrapper: a repeat call throws until ClearInstance has run.
        if (this.TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>();
        this.TypedNodeInstance = nodeInstance;
        // A failed cast to N returns null, but TypedNodeInstance already holds the new node.
        return nodeInstance as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(INode node)
    {
        // Null or a node of another type throws ArgumentException, and the current instance is
        // kept.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> nodeInstance)
        {
            this.TypedNodeInstance = nodeInstance;
        }
        else
        {
            string fullName = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>).ToString();
            throw new ArgumentException("Node instance is not of type " + fullName);
        }
    }

    /// <inheritdoc />
    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>) null;

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 7;

    /// <inheritdoc />
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs come first. Only when the base finds nothing is index treated as a position
        // among Arg0 to Arg6.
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
                // Beyond Arg6 the index is cut by seven and null is returned, which must agree
                // with the + 7 in NodeInputCount.
                index -= 7;
                return (ISyncRef) null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base is initialised before the arguments, and each argument then receives a fresh
        // SyncRef.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 4 are persistent, updateOrder, EnabledField, Next and Method, and Arg0 to
        // Arg6 take 5 to 11, so inserting an argument renumbers the later ones.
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
    /// Factory for a wrapper that has no node instance yet.
    /// </summary>
    public static AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5, T6>();
    }
}
