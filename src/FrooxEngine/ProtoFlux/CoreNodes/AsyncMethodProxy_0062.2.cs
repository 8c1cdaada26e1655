/*
 * Describes, as a synchronized component, an asynchronous method node whose delegate takes eight
 * arguments and returns a Task, and links it to the runtime node of the same simple name in
 * FrooxEngine.ProtoFlux.CoreNodes. Each Arg reference selects the output that supplies one
 * parameter and is created in InitializeSyncMembers. The runtime node is created by Instantiate or
 * bound by AssociateInstanceInternal, held in TypedNodeInstance, and released by ClearInstance.
 * Input and member indices extend the base class's indices with the eight references.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0: unmanaged where T2: unmanaged where T3: unmanaged where T4: unmanaged where T7: unmanaged
{
    // Parameters constrained to unmanaged (T0, T2 to T4, T7) use INodeValueOutput, and the others
    // (T1, T5, T6) use INodeObjectOutput, so the constraints and the field types stay paired.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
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
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>);
        }
    }
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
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

    // Creates at most one runtime node per binding, and a repeat call throws until ClearInstance
    // runs. Because of the as cast, an N the node cannot be converted to yields null even though
    // the node is kept.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = instance;
        return instance as N;
    }

    // Accepts only this exact runtime type with the same type arguments. Null or any other node
    // throws ArgumentException and leaves the previous binding as it was. No earlier-binding check
    // is made, so a valid node simply replaces the current one.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>;
        if (val != null)
        {
            TypedNodeInstance = val;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
    }

    // Forgets only the reference; the Arg fields and the node itself are left untouched.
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

    // The base resolves its own inputs first. After that, the remaining index 0 to 7 selects Arg0
    // to Arg7.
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
            // Out of range, the index is lowered by 8 for the caller and null is returned; for
            // example, 11 arriving here leaves as 3.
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

    public AsyncMethodProxy_0062()
    {
    }

    // The base members are set up before the eight argument references are created.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    // Members 0 to 4 are inherited and 5 to 12 are Arg0 to Arg7, so Arg n is at n + 5. Anything
    // else throws ArgumentOutOfRangeException.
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

    // Static factory that returns a fresh instance through the empty constructor, with no runtime
    // node attached.
    public static AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
