/*
 * Wraps a ProtoFlux method-proxy node bound to an eight-argument Action<T0..T7> so it can be
 * stored in the synced data model. A single typed runtime node is tracked: Instantiate creates it,
 * AssociateInstanceInternal adopts one, and ClearInstance forgets it. Each Arg field is a synced
 * reference to the output that feeds one argument. Only T0 is constrained to unmanaged, so Arg0
 * alone reads a value output. Inherited inputs and sync members are ordered before the eight
 * arguments.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591
#pragma warning disable CS0109

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Subgroup_1)]
public class SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
{
    // Names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes that shares this wrapper's
    // short name; the global:: prefixes keep it distinct from the wrapper.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // A node may exist only once per wrapper: calling again throws until ClearInstance. The
    // assignment happens before the cast to N, so an incompatible N yields null while the node
    // remains stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        return (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7>()) as N;
    }

    // The cast fails for a node with any other type or type arguments, and the throw leaves the
    // current instance untouched.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7>;
        if (instance == null)
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7>));
        }
        TypedNodeInstance = instance;
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Value output because T0 is unmanaged; from Arg1 on every argument is an object output.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public override int NodeInputCount => base.NodeInputCount + 8;

    // The base class resolves its own inputs first; when it returns null, index counts from this
    // class's first argument. Values 0 to 7 pick Arg0 to Arg7, and anything higher drops by 8
    // before null is returned, so a local 12 leaves index at 4.
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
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
            default:
                index = index - 8;
                return null;
        }
    }

    public override global::System.String NodeName => "Method Proxy";

    public SyncMethodProxy_00FE() : base()
    {
    }

    // Base members come first, then the references are allocated; GetInputInternal and
    // GetSyncMember return them directly, so they are null before this runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    }

    // 0 to 4 are inherited members and 5 to 12 are Arg0 to Arg7; any other index throws. Each
    // index is bound to a member by position, so reordering changes the mapping.
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => this.persistent, 
            1 => this.updateOrder, 
            2 => this.EnabledField, 
            3 => this.Next, 
            4 => this.Method, 
            5 => this.Arg0, 
            6 => this.Arg1, 
            7 => this.Arg2, 
            8 => this.Arg3, 
            9 => this.Arg4, 
            10 => this.Arg5, 
            11 => this.Arg6, 
            12 => this.Arg7, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Static factory that calls the parameterless constructor.
    public static SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_00FE<T0, T1, T2, T3, T4, T5, T6, T7>();
}
