/*
 * Wraps a six-argument ProtoFlux method-proxy node, typed as Action<T0, T1, T2, T3, T4, T5>, so
 * that its six arguments can be wired and synced as references. The wrapper keeps one runtime node
 * at a time in TypedNodeInstance. Instantiate or AssociateInstanceInternal fills it, ClearInstance
 * empties it, and NodeInstance returns it as an INode. GetInputInternal lets the base claim an
 * index before mapping the rest onto Arg0 to Arg5. The unmanaged parameters T1 and T3 through T5
 * take value outputs, and T0 and T2 take object outputs.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591

[CategoryAttribute(new string[] /*Length 1*/
{
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
[GenericTypes(GenericTypesAttribute.Group.Valuetype)]
public class SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
    // Returns the runtime node class, which is fully qualified because this wrapper's own class
    // has the same simple name.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> TypedNodeInstance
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

    // Guards against creating a second node while one is held. The new node is recorded first, so
    // a failed cast to N returns null without undoing that.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of any other type, or null, leaves TypedNodeInstance unchanged and throws
        // ArgumentException.
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>));
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds the six arguments to the base count, so a base count of b gives b + 6. This addition
    // must stay equal to the number of cases in GetInputInternal.
    public override int NodeInputCount { get => base.NodeInputCount + 6; }

    // Each index the base does not claim is matched against 0 to 5. For example, a leftover 4
    // returns Arg4, while a leftover 9 drops to 3 in the default case and returns null.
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
            default: index -= 6; return null;
        }
    }
    public override string NodeName => "Method Proxy";

    // Each argument reference points at another node's output. Parameters without the unmanaged
    // constraint, here T0 and T2, use object outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    protected override void InitializeSyncMembers()
    {
        // Runs the base setup before creating the six references. GetSyncMember and
        // GetInputInternal return these fields, so they see null until this method has run.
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
    }

    // The base members keep slots 0 to 4 and the arguments fill 5 to 10, so index 10 gives Arg5.
    // Any other index throws ArgumentOutOfRangeException.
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
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Returns a new wrapper of this generic type and hides the base's static __New.
    public static new SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5> __New()
    {
        return new SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5>();
    }
}
