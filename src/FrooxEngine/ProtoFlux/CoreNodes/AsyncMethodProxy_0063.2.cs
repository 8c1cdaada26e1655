/*
 * Models an asynchronous method node whose delegate takes eight parameters and returns a Task, as
 * a synchronized component paired with the runtime node of the same simple name in
 * FrooxEngine.ProtoFlux.CoreNodes. Arg references select the output supplying each parameter and
 * are created by InitializeSyncMembers. The runtime node comes from Instantiate or
 * AssociateInstanceInternal, lives in TypedNodeInstance, and is dropped by ClearInstance. The
 * input and member index spaces continue the base class's numbering with the eight references.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T2: unmanaged where T3: unmanaged where T4: unmanaged where T7: unmanaged
{
    // T2 to T4 and T7 are constrained to unmanaged and read through INodeValueOutput, while T0,
    // T1, T5 and T6 go through INodeObjectOutput; keep constraints and field types aligned.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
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
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>);
        }
    }
    // Null until a node is created or bound, and null again after ClearInstance; only this class
    // assigns it.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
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

    // A repeat call throws until ClearInstance. The as cast returns null for an incompatible N
    // while the created node stays bound.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Replaces any binding without a prior check. A null or wrongly typed node throws and keeps
    // the existing binding.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>;
        if (val != null)
        {
            TypedNodeInstance = val;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight more inputs than the base reports, one per argument.
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 8;
        }
    }

    // The base gets the index first. If it returns null, 0 to 7 select Arg0 to Arg7.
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
            // The index is reduced by 8 before returning null, so 12 arriving here is passed back
            // as 4.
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

    public AsyncMethodProxy_0063()
    {
    }

    // The Arg references are created only after the base members, and they stay null before this
    // call.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    // Indices 0 to 4 hold inherited members and 5 to 12 hold Arg0 to Arg7 (Arg n at n + 5). Other
    // indices throw ArgumentOutOfRangeException.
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

    // Returns a new, unbound instance via the empty constructor.
    public static AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
