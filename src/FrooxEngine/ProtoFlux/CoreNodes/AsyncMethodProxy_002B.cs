/*
 * Wraps a six-argument asynchronous method proxy node from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace as a synced component for Func<T0, …, T5, Task>. The
 * typed node is created once by Instantiate or adopted by AssociateInstanceInternal, and it is
 * released by ClearInstance. The six argument references follow the inherited inputs and the five
 * inherited sync members, in declaration order.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T2 and T4 are unmanaged, and they alone use value outputs. T0, T1, T3 and T5 use object
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Three)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
    where T2 : unmanaged
    where T4 : unmanaged
{
    /// <inheritdoc />
    public override System.Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>);

    /// <summary>The node instance</summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override INode NodeInstance => this.TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>()
    {
        // Throws when a node is already held, so the stored instance is never silently replaced.
        if (this.TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>();
        this.TypedNodeInstance = nodeInstance;
        // The instance is recorded even when the cast to N fails and null is returned.
        return nodeInstance as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(INode node)
    {
        // The type test also rejects null, which therefore throws instead of clearing the
        // instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> nodeInstance)
        {
            this.TypedNodeInstance = nodeInstance;
        }
        else
        {
            string fullName = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>).ToString();
            throw new ArgumentException("Node instance is not of type " + fullName);
        }
    }

    /// <inheritdoc />
    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>) null;

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 6;

    /// <inheritdoc />
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs first. A null result leaves index relative to Arg0, so
        // a local index of 5 yields Arg5.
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
                // Indices past Arg5 are reduced by six and give null. The six must equal the + 6
                // in NodeInputCount.
                index -= 6;
                return (ISyncRef) null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // Runs the base initialisation first, then creates a separate SyncRef for each argument.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Inherited members occupy 0 to 4 and Arg0 to Arg5 occupy 5 to 10. For example, 10 returns
        // Arg5 and 11 throws ArgumentOutOfRangeException.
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
    /// Returns a new wrapper whose TypedNodeInstance is still null.
    /// </summary>
    public static AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5> __New()
    {
        return new AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5>();
    }
}
