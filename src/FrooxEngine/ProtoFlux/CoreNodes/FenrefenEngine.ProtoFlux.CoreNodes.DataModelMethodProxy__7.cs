/*
 * Wraps a seven-argument ProtoFlux method-proxy node, typed as Action<T0, T1, T2, T3, T4, T5, T6>,
 * for the data model, with each argument held as a synced reference to an output. The wrapper owns
 * at most one runtime node. Instantiate makes it, AssociateInstanceInternal binds an existing one,
 * ClearInstance forgets it, and NodeInstance exposes it as an INode. GetInputInternal consults the
 * base before the seven arguments, and GetSyncMember places the base's five members ahead of them.
 * T0 and T2 have no unmanaged constraint and so use object outputs, while T1 and T3 through T6 use
 * value outputs.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591

[CategoryAttribute(new string[] /*Length 1*/
{
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
[GenericTypes(GenericTypesAttribute.Group.Valuetype)]
public class SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
    // The global-qualified type is the runtime node, not this wrapper, even though both carry the
    // name SyncMethodProxy_0005 with seven type parameters.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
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

    // Succeeds only when no node is held, so call ClearInstance before creating a replacement. The
    // new node is stored before the cast, so a mismatched N returns null with the node still kept.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The as cast yields null for both a null argument and a wrong type, and both cases throw
        // ArgumentException without touching the held node.
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>));
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds seven to the base count, one for each case in GetInputInternal.
    public override int NodeInputCount { get => base.NodeInputCount + 7; }

    // The base is asked first and may shift the index through ref. When it returns null, a
    // leftover index of 0 to 6 selects an argument. For example, 6 gives Arg6, while 10 drops to 3
    // and returns null.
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
            case 5: return Arg5;
            case 6: return Arg6;
            default: index -= 7; return null;
        }
    }
    public override string NodeName => "Method Proxy";

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    protected override void InitializeSyncMembers()
    {
        // Base members are set up before the seven argument references. The Arg fields stay null
        // until this method has run.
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
        // Arg5
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        // Arg6
        Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
    }

    // Five base members come first, so the arguments sit at 5 through 11, and index 11 returns
    // Arg6. Any index outside 0 to 11 throws ArgumentOutOfRangeException.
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
            10 => Arg5, 
            11 => Arg6, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Supplies a fresh wrapper of this exact type and hides the base static __New.
    public static new SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6>();
    }
}
