/*
 * Wraps a six-argument asynchronous method proxy node from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace as a synced component for Func<T0, …, T5, Task>. At
 * most one typed node is held: Instantiate builds it, AssociateInstanceInternal binds an existing
 * one, and ClearInstance frees the slot. The argument references Arg0 to Arg5 come after the
 * inherited inputs and the five inherited sync members.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0, T1 and T4 are unmanaged and their arguments use value outputs. T2, T3 and T5 use object
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Three)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T4 : unmanaged
{
    /// <inheritdoc />
    public override System.Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>);

    /// <summary>The node instance</summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override INode NodeInstance => this.TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>()
    {
        // Refuses to create a second node while one is stored, and ClearInstance must come first.
        if (this.TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>();
        this.TypedNodeInstance = nodeInstance;
        // The new node stays recorded even if the cast to N gives null.
        return nodeInstance as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(INode node)
    {
        // Rejects null and mismatched types alike with an ArgumentException, without touching the
        // stored node.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> nodeInstance)
        {
            this.TypedNodeInstance = nodeInstance;
        }
        else
        {
            string fullName = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>).ToString();
            throw new ArgumentException("Node instance is not of type " + fullName);
        }
    }

    /// <inheritdoc />
    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>) null;

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 6;

    /// <inheritdoc />
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Inherited inputs are resolved first. After a null result, index counts from Arg0, so a
        // local index of 3 gives Arg3.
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
                // Past Arg5 the index is lowered by six and null is returned, which has to match
                // the + 6 in NodeInputCount.
                index -= 6;
                return (ISyncRef) null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // Base initialisation runs first, then each of the six argument fields gets its own new
        // SyncRef.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeValueOutput<T0>>();
        this.Arg1 = new SyncRef<INodeValueOutput<T1>>();
        this.Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 are inherited members and 5 to 10 are Arg0 to Arg5. For example, 7
        // returns Arg2, and anything above 10 or below 0 throws.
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
    /// Produces a new wrapper that has no node instance attached.
    /// </summary>
    public static AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5> __New()
    {
        return new AsyncMethodProxy_002C<T0, T1, T2, T3, T4, T5>();
    }
}
