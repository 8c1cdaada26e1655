/*
 * Gives an eight-argument asynchronous method proxy node from the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace a synced wrapper typed by Func<T0, …, T7, Task>. Only
 * one typed node is kept at a time: Instantiate and AssociateInstanceInternal set it, and
 * ClearInstance empties it. The argument connections Arg0 to Arg7 extend the inherited input list
 * in GetInputInternal and the inherited member list in GetSyncMember, both in declaration order.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T2, T4, T6 and T7 are unmanaged and their arguments read from value outputs. T0, T1, T3 and T5
/// read from object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Three)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    /// <inheritdoc />
    public override System.Type NodeType => typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>);

    /// <summary>The node instance</summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    /// <inheritdoc />
    public override INode NodeInstance => this.TypedNodeInstance;

    /// <inheritdoc />
    public override N Instantiate<N>()
    {
        // Enforces the single-instance rule: once a node exists, this throws until ClearInstance
        // resets it.
        if (this.TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> nodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>();
        this.TypedNodeInstance = nodeInstance;
        // If the node cannot be cast to N the result is null, although the new node is already
        // recorded.
        return nodeInstance as N;
    }

    /// <inheritdoc />
    protected override void AssociateInstanceInternal(INode node)
    {
        // Any other node type, or null, is rejected with an ArgumentException naming the expected
        // type, and the stored instance is left as it was.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> nodeInstance)
        {
            this.TypedNodeInstance = nodeInstance;
        }
        else
        {
            string fullName = typeof (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>).ToString();
            throw new ArgumentException("Node instance is not of type " + fullName);
        }
    }

    /// <inheritdoc />
    public override void ClearInstance() => this.TypedNodeInstance = (global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>) null;

    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    /// <summary>
    /// Arg7 is the last argument and carries T7, the final parameter type of the wrapped Func.
    /// </summary>
    public SyncRef<INodeValueOutput<T7>> Arg7;

    /// <inheritdoc />
    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <inheritdoc />
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base is asked first, so its inputs keep the lowest indices. A null result means
        // index now points into Arg0 to Arg7.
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
                // Beyond Arg7 the index shrinks by eight and null is returned. Keep this count in
                // step with the + 8 in NodeInputCount.
                index -= 8;
                return (ISyncRef) null;
        }
    }

    /// <inheritdoc />
    public override string NodeName => "Async Method Proxy";

    protected override void InitializeSyncMembers()
    {
        // Calls the base first, then gives each argument its own new SyncRef. Until then every Arg
        // field is null.
        base.InitializeSyncMembers();
        this.Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        this.Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        this.Arg2 = new SyncRef<INodeValueOutput<T2>>();
        this.Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        this.Arg4 = new SyncRef<INodeValueOutput<T4>>();
        this.Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        this.Arg6 = new SyncRef<INodeValueOutput<T6>>();
        this.Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    /// <inheritdoc />
    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 4 map to persistent, updateOrder, EnabledField, Next and Method, and 5 to
        // 12 map to Arg0 to Arg7. For example, 12 returns Arg7 and 13 throws.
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
    /// Creates an empty wrapper that has no node instance yet.
    /// </summary>
    public static AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_002B<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
