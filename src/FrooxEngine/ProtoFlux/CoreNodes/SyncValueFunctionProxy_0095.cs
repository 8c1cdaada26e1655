/*
 * Serves as the data-model side of a runtime function-proxy node that takes eight arguments and
 * gives one unmanaged result. Value-output references feed the unmanaged-constrained arguments T1,
 * T3, T5 and T6, and object-output references feed T0, T2, T4 and T7. The wrapper owns at most one
 * runtime node, which Instantiate creates or AssociateInstanceInternal attaches, and ClearInstance
 * lets a new one be made. Lookups by input, output and sync-member index place this class's eight
 * arguments and Result after the members inherited from the base class.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    /// <summary>
    /// The first argument is an object-output reference here, because T0 carries no unmanaged
    /// constraint.
    /// </summary>
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    /// <summary>
    /// The value output that holds the function's TResult, and the last entry in GetSyncMember.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    /// <summary>
    /// The runtime node type of the same name in the other namespace, which the instance members
    /// below create and accept.
    /// </summary>
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    /// <summary>
    /// Null means no runtime node is attached; NodeInstance exposes this same reference through
    /// INode.
    /// </summary>
    public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode? NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws when a node is already held, so ClearInstance must come first. The new node is stored
    /// before the `as N` cast, so a non-matching N returns null but leaves the node attached.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null or mistyped node makes `as` give null and the method throws, leaving any earlier
        // instance in place.
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    /// <summary>
    /// Detaches the runtime node without touching the sync members, and allows Instantiate to run
    /// again.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base resolves its own inputs first; a null from it means the index is now relative to
    /// Arg0. An index past Arg7 has 8 subtracted, so 9 is handed back as 1 alongside null.
    /// </summary>
    protected override global::FrooxEngine.ISyncRef? GetInputInternal(ref int index)
    {
        var result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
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
        }
        index -= 8;
        return null;
    }

    /// <summary>
    /// Works like the input lookup with one slot: 0 gives Result, and anything higher drops by one
    /// and yields null.
    /// </summary>
    protected override global::FrooxEngine.ProtoFlux.INodeOutput? GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0095()
    {
    }

    /// <summary>
    /// Calls base first so the inherited members exist, then creates the eight references and the
    /// output in their index order.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Fixed layout: 0 to 4 are the inherited members, 5 to 12 map to Arg0 to Arg7 and 13 to
    /// Result. For instance, 5 gives Arg0, and anything outside 0 to 13 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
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
            case 13:
                return Result;
            default:
                throw new global::System.ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// Static factory for a fresh wrapper; it hides the base version with this exact closed generic
    /// type.
    /// </summary>
    public static new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
