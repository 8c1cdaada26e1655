/*
 * Represents an asynchronous method node whose delegate takes seven arguments and returns a Task,
 * as a synchronized component tied to the runtime node of the same simple name in
 * FrooxEngine.ProtoFlux.CoreNodes. Seven Arg references name the outputs that feed the parameters
 * and are created when InitializeSyncMembers runs. Instantiate creates the runtime node,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance detaches it so that
 * Instantiate is allowed again. Input and member lookups add the seven references after the base
 * class's own.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0: unmanaged where T2: unmanaged where T3: unmanaged where T4: unmanaged
{
    // Value outputs serve the unmanaged-constrained parameters T0 and T2 to T4, and object outputs
    // serve T1, T5 and T6, so a changed constraint needs a matching field type.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

    public override global::System.Type NodeType
    {
        get
        {
            return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>);
        }
    }
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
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

    // Throws if a node is already bound. Otherwise it stores and returns the new node, and the as
    // cast yields null when N does not fit, without undoing the stored binding.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> val = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = val;
        return val as N;
    }

    // Overwrites any existing binding with no check. A null node or a mismatched type, including
    // different type arguments, throws ArgumentException and changes nothing.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>;
        if (val != null)
        {
            TypedNodeInstance = val;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs, one per argument, come on top of the base count.
    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 7;
        }
    }

    // On a miss by the base lookup, the index it leaves is local: 0 to 6 map to Arg0 to Arg6.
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
            // Out of range, the index drops by 7 through ref and null is returned, so 9 here
            // becomes 2.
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

    public AsyncMethodProxy_0062()
    {
    }

    // Base initialization runs first; until then the seven Arg fields are null.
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
    }

    // Inherited members take indices 0 to 4, and Arg n is at n + 5, ending with Arg6 at 11. Index
    // 12 and above, or any negative index, throws ArgumentOutOfRangeException.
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

    // Creates an unbound instance; call Instantiate or AssociateInstanceInternal before using
    // NodeInstance.
    public static AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new AsyncMethodProxy_0062<T0, T1, T2, T3, T4, T5, T6>();
    }
}
