/*
 * Wraps a ProtoFlux method-proxy node bound to an eight-argument Action<T0..T7> for the synced
 * data model. It keeps one typed runtime node at a time, created by Instantiate, adopted by
 * AssociateInstanceInternal, and cleared by ClearInstance. No type parameter is constrained, so
 * all eight Arg references point at object outputs of other nodes. Inherited inputs and sync
 * members precede the arguments in every index lookup.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591
#pragma warning disable CS0109

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>>
{
    // Refers to the runtime node class of the same short name in FrooxEngine.ProtoFlux.CoreNodes;
    // the global:: prefixes distinguish it from this wrapper.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws on a second call until ClearInstance resets the property. Because the node is stored
    // before the cast to N, an incompatible N returns null while the node is kept.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        return (this.TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7>()) as N;
    }

    // Only a node of this exact generic instantiation is accepted; any other throws and the
    // current instance is left as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7>;
        if (instance == null)
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7>));
        }
        TypedNodeInstance = instance;
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // All arguments use object outputs since none of T0 to T7 carries an unmanaged constraint.
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

    public override int NodeInputCount => base.NodeInputCount + 8;

    // The base gets first claim on index; a null result means index is local to this class. 0 to 7
    // return Arg0 to Arg7, and a larger value is reduced by 8 before null is returned, so a local
    // 11 leaves index at 3.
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

    public SyncMethodProxy_00FF() : base()
    {
    }

    // The base runs first, then the eight references are created; they are returned directly
    // elsewhere, so they are null until this runs.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
        Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
        Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
        Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
        Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
    }

    // 0 to 4 are inherited members, 5 to 12 are Arg0 to Arg7, and any other index throws. Moving
    // an arm changes which member an index names.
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
    public static SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_00FF<T0, T1, T2, T3, T4, T5, T6, T7>();
}
