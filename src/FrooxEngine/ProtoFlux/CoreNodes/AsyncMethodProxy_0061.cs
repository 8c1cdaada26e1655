/*
 * Models an asynchronous method node whose delegate takes eight arguments and returns a Task, as a
 * synchronized component bound to a runtime node of the same simple name in
 * FrooxEngine.ProtoFlux.CoreNodes. The Arg references pick the outputs that feed each parameter,
 * and they exist only after InitializeSyncMembers has run. Instantiate creates the runtime node,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it so that Instantiate
 * can run again. Input and member lookups put these eight references after the base class's
 * entries.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T1: unmanaged where T2: unmanaged where T3: unmanaged where T4: unmanaged where T7: unmanaged
{
    // Parameters constrained to unmanaged (T1 to T4 and T7) are fed through INodeValueOutput, and
    // the rest (T0, T5, T6) through INodeObjectOutput, so the where clauses and these field types
    // have to change together.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    public override global::System.Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>);
        }
    }
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
    {
        get;
        private set;
    }
    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    // Calling this a second time without ClearInstance throws. The new node is returned through an
    // as cast, so if it is not an N the caller gets null while TypedNodeInstance still holds the
    // node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Unlike Instantiate, this replaces any current binding without checking for one. A null node,
    // or a node of another type or with other type arguments, fails the cast and throws, and the
    // old binding stays in place.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>;
        if (val != null)
        {
            TypedNodeInstance = val;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 8;
        }
    }

    // The base class gets the first claim on the index. On a miss, the index it leaves behind is
    // read locally, and 0 to 7 give Arg0 to Arg7 in parameter order.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef val = base.GetInputInternal(ref index);
        if (val != null)
        {
            return val;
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
            case 5:
                return Arg5;
            case 6:
                return Arg6;
            case 7:
                return Arg7;
            // Past this range the index is reduced by 8 through ref before null is returned, so an
            // index of 10 arriving here comes back as 2.
            default:
                index -= 8;
                return null;
        }
    }

    public override string NodeName
    {
        get
        {
            return "Async Method Proxy";
        }
    }

    public AsyncMethodProxy_0061()
    {
    }

    // Base members are created first. The Arg fields stay null until this method runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    // Indices 0 to 4 are inherited members, and Arg n sits at n + 5, so 12 is Arg7. Any other
    // index, including a negative one, throws ArgumentOutOfRangeException, and reordering the
    // cases changes which member an index names.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return Next;
            case 4:
                return Method;
            case 5:
                return Arg0;
            case 6:
                return Arg1;
            case 7:
                return Arg2;
            case 8:
                return Arg3;
            case 9:
                return Arg4;
            case 10:
                return Arg5;
            case 11:
                return Arg6;
            case 12:
                return Arg7;
            default:
                throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Returns a new instance with no runtime node bound; one appears only after Instantiate or
    // AssociateInstanceInternal.
    public static AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0061<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
