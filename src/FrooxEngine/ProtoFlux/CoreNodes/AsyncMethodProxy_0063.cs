/*
 * Describes an asynchronous method node whose delegate takes seven arguments and returns a Task,
 * as a synchronized component linked to the runtime node of the same simple name in
 * FrooxEngine.ProtoFlux.CoreNodes. The seven Arg references choose the source output for each
 * parameter and are allocated in InitializeSyncMembers. Instantiate makes the runtime node,
 * AssociateInstanceInternal adopts an existing one, and ClearInstance releases it, which lets
 * Instantiate run again. Input and member lookups place the seven references after those of the
 * base class.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T2: unmanaged where T3: unmanaged where T4: unmanaged
{
    // Only T2 to T4 are constrained to unmanaged and use INodeValueOutput; T0, T1, T5 and T6 use
    // INodeObjectOutput.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    // Reports the runtime node type from FrooxEngine.ProtoFlux.CoreNodes with the same seven type
    // arguments.
    public override global::System.Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>);
        }
    }
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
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

    // Throws if already bound. Otherwise it binds the new node and returns it via as, which yields
    // null for an unrelated N while the binding stays.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = val;
        return val as N;
    }

    // Overwrites the current binding unchecked. A null node or any other type throws
    // ArgumentException and leaves the binding unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>;
        if (val != null)
        {
            TypedNodeInstance = val;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 7;
        }
    }

    // Once the base lookup misses, the index it leaves is local: 0 to 6 return Arg0 to Arg6.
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
            // Out of range, the index loses 7 through ref and null is returned, so 8 here comes
            // back as 1.
            default:
                index -= 7;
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

    // The base members come first, and the Arg fields are null before this runs.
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
    }

    // Inherited members occupy 0 to 4 and Arg n occupies n + 5, up to Arg6 at 11. Anything else
    // throws ArgumentOutOfRangeException.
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
            default:
                throw new global::System.ArgumentOutOfRangeException();
        }
    }

    // Static factory for an instance with no runtime node yet bound.
    public static AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_0063<T0, T1, T2, T3, T4, T5, T6>();
    }
}
