/*
 * Wraps a three-argument ProtoFlux method-proxy node, typed as Action<T0, T1, T2>, and exposes
 * each argument as a synced reference to an output. Only T0 is unmanaged, so Arg0 takes a value
 * output and Arg1 and Arg2 take object outputs. One runtime node is held at a time: Instantiate
 * creates it, AssociateInstanceInternal attaches one, and ClearInstance releases it. Input indices
 * pass through the base before reaching the three arguments.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591

[CategoryAttribute(new string[] /*Length 1*/
{
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
[GenericTypes(GenericTypesAttribute.Group.Valuetype)]
public class SyncMethodProxy_0006<T0, T1, T2> : DataModelMethodProxy<global::System.Action<T0, T1, T2>> where T0 : unmanaged
{
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2> TypedNodeInstance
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

    // A held node makes this throw InvalidOperationException. The created node is kept even when
    // the cast to N yields null.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Attaches only the matching runtime node type. Null or any other type throws
        // ArgumentException and keeps the current node.
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2>));
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Reports the base count plus the three argument inputs. For example, a base count of 2 gives
    // 5.
    public override int NodeInputCount { get => base.NodeInputCount + 3; }

    // Whatever index the base leaves is matched against 0 to 2. For example, a leftover 5 reaches
    // the default case, becomes 2 and yields null for the caller to continue with.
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
            default: index -= 3; return null;
        }
    }
    public override string NodeName => "Method Proxy";

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    protected override void InitializeSyncMembers()
    {
        // The argument references are created after the base members. Until then, GetInputInternal
        // and GetSyncMember return null for Arg0 to Arg2.
        base.InitializeSyncMembers();
        // Arg0
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        // Arg1
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        // Arg2
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
    }

    // Slots 0 to 4 are the base members and 5 to 7 are Arg0 to Arg2, so index 6 gives Arg1.
    // Anything else throws.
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
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Hides the base static __New and builds a fresh wrapper with these type arguments.
    public static new SyncMethodProxy_0006<T0, T1, T2> __New()
    {
        return new SyncMethodProxy_0006<T0, T1, T2>();
    }
}
