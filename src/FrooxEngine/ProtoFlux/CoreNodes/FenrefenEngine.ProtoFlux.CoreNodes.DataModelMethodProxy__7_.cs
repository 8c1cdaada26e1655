/*
 * Wraps a four-argument ProtoFlux method-proxy node, typed as Action<T0, T1, T2, T3>, in the data
 * model, exposing the arguments as synced output references. The unmanaged T0 and T3 use value
 * outputs, and T1 and T2 use object outputs. At most one runtime node is held. It is set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Input indices reach Arg0
 * to Arg3 only after the base declines them.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591

[CategoryAttribute(new string[] /*Length 1*/
{
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
[GenericTypes(GenericTypesAttribute.Group.Valuetype)]
public class SyncMethodProxy_0006<T0, T1, T2, T3> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3>> where T0 : unmanaged where T3 : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3> TypedNodeInstance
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

    // Throws when a node already exists. Otherwise it creates and stores the runtime node before
    // casting it to N, so a mismatched N gives null while the node remains stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Anything other than the matching node type, null included, throws ArgumentException, and
        // the previous node is kept.
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3>));
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Base count plus four, so a base count of b reports b + 4. This must track the four cases
    // below.
    public override int NodeInputCount { get => base.NodeInputCount + 4; }

    // Leftover indices 0 to 3 map onto the arguments in order. A leftover 6 becomes 2 in the
    // default case and returns null, so the caller can keep searching with the shifted index.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            default: index -= 4; return null;
        }
    }
    public override string NodeName => "Method Proxy";

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    protected override void InitializeSyncMembers()
    {
        // The four references are created after the base initialization. Before this,
        // GetSyncMember would hand back null for them.
        base.InitializeSyncMembers();
        // Arg0
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        // Arg1
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        // Arg2
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        // Arg3
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
    }

    // The arguments follow the five base members, so indices 5 to 8 give Arg0 to Arg3 and index 8
    // is Arg3. Indices outside 0 to 8 throw.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Next, 
            4 => Method, 
            5 => Arg0, 
            6 => Arg1, 
            7 => Arg2, 
            8 => Arg3, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Returns a new wrapper of these type arguments and hides the base static __New.
    public static new SyncMethodProxy_0006<T0, T1, T2, T3> __New()
    {
        return new SyncMethodProxy_0006<T0, T1, T2, T3>();
    }
}
