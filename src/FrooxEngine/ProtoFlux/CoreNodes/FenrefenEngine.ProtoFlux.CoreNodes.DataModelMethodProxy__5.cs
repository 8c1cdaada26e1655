/*
 * Wraps a five-argument ProtoFlux method-proxy node, typed as Action<T0, T1, T2, T3, T4>, in the
 * data model and exposes its five arguments as synced references. A wrapper holds at most one
 * runtime node at a time. Instantiate creates that node, AssociateInstanceInternal binds an
 * existing one, and ClearInstance drops it, while NodeInstance hands it out as a plain INode.
 * Input lookups go to the base first and then to Arg0 through Arg4. T1, T3 and T4 are unmanaged
 * and use value outputs, while T0 and T2 use object outputs.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591

[CategoryAttribute(new string[] /*Length 1*/
{
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
[GenericTypes(GenericTypesAttribute.Group.Valuetype)]
public class SyncMethodProxy_0005<T0, T1, T2, T3, T4> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
    // Names the runtime node class in the global FrooxEngine.ProtoFlux.CoreNodes namespace. That
    // class shares its simple name with this wrapper, so the unqualified name used in __New means
    // the wrapper instead.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4> TypedNodeInstance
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

    // Throws while a node is already held, so a second node can be created only after
    // ClearInstance. The node is stored before the cast to N, so if N does not fit, the caller
    // gets null but the node stays stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null node also fails this cast and takes the ArgumentException path, so any node
        // already held stays in place.
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4>));
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount { get => base.NodeInputCount + 5; }

    // The base sees the index first through the ref parameter, and only when it returns null is
    // the leftover index matched here. For example, a leftover 3 returns Arg3, while a leftover 7
    // hits the default case, becomes 2 and returns null, passing the shifted index back to the
    // caller.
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
            case 4: return Arg4;
            default: index -= 5; return null;
        }
    }
    public override string NodeName => "Method Proxy";

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    protected override void InitializeSyncMembers()
    {
        // The base members must exist before the arguments are created. Until this method runs,
        // each Arg field is null, and both GetSyncMember and GetInputInternal would return null
        // for it.
        base.InitializeSyncMembers();
        // Arg0
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
        // Arg1
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
        // Arg2
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
        // Arg3
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        // Arg4
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
    }

    // Indices 0 to 4 are the base members and 5 to 9 are the arguments, so index 7 gives Arg2. Any
    // index outside 0 to 9, including a negative one, throws.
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
            9 => Arg4, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Hides the base static __New and returns a fresh wrapper of this exact generic type.
    public static new SyncMethodProxy_0005<T0, T1, T2, T3, T4> __New()
    {
        return new SyncMethodProxy_0005<T0, T1, T2, T3, T4>();
    }
}
