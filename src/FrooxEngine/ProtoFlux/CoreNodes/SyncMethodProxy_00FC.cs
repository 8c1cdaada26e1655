/*
 * Wraps a ProtoFlux method-proxy node bound to an eight-argument Action<T0..T7> so it can live in
 * the synced data model. The wrapper holds at most one typed runtime node: Instantiate creates it,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it. Each Arg field
 * is a synced reference to another node's output that supplies one argument. Input lookup and
 * sync-member indexing both put the inherited members ahead of the eight arguments.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591
#pragma warning disable CS0109

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Subgroup_1)]
public class SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T1 : unmanaged
{
    // Refers to the runtime node class with the same short name in
    // FrooxEngine.ProtoFlux.CoreNodes, a different type from this wrapper; the global:: prefixes
    // keep the two apart.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // A second call throws until ClearInstance resets the property. The node is stored before the
    // cast to N, so an incompatible N gives the caller null while the property still holds the
    // node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        return (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7>()) as N;
    }

    // Only a runtime node with exactly these type arguments passes the cast; anything else throws
    // and leaves the current instance unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7>;
        if (instance == null)
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7>));
        }
        TypedNodeInstance = instance;
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // T0 and T1 are constrained to unmanaged, so their arguments come from value outputs; T2 to T7
    // come from object outputs.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public override int NodeInputCount => base.NodeInputCount + 8;

    // The base class is asked first, and only when it returns null is index read as local to this
    // class. Local 0 to 7 map to Arg0 to Arg7; for larger values 8 is subtracted and null
    // returned, so a local index of 10 leaves index at 2 for the caller.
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

    public SyncMethodProxy_00FC() : base()
    {
    }

    // Base members are set up before the argument references are created; GetInputInternal and
    // GetSyncMember return these fields directly, so they are null until this runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    }

    // Indexes 0 to 4 are inherited members and 5 to 12 are Arg0 to Arg7; any other index throws.
    // Reordering the arms changes which member each index names.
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
    public static SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_00FC<T0, T1, T2, T3, T4, T5, T6, T7>();
}
