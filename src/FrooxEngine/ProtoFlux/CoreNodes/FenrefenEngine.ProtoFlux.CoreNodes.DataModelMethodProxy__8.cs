/*
 * Wraps an eight-argument ProtoFlux method-proxy node, typed as Action<T0, T1, T2, T3, T4, T5, T6,
 * T7>, for the data model, with each argument held as a synced reference to another node's output.
 * The wrapper keeps one runtime node in TypedNodeInstance. Instantiate creates that node,
 * AssociateInstanceInternal adopts a given one, ClearInstance empties the slot, and NodeInstance
 * returns its contents as an INode. GetInputInternal defers to the base before mapping the
 * remaining indices onto Arg0 through Arg7. GetSyncMember lists the five base members before the
 * arguments. T1 and T3 through T7 are unmanaged and use value outputs, and T0 and T2 use object
 * outputs.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable CS1591

[CategoryAttribute(new string[] /*Length 1*/
{
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
[GenericTypes(GenericTypesAttribute.Group.Valuetype)]
public class SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<global::System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
    // Refers to the runtime node class in the global namespace, which shares the simple name and
    // type parameters of this wrapper class.
    public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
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

    // A held node makes this throw, so only one node exists per wrapper until ClearInstance runs.
    // Because the node is stored before the cast, an unsuitable N returns null and the node is
    // still held.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Null and any non-matching node both come out of this cast as null and lead to
        // ArgumentException, leaving TypedNodeInstance unchanged.
        var typedNode = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
        }
        else
        {
            throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>));
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The reported count is the base count plus eight. For example, a base count of 3 gives 11.
    // Keep the added number equal to the argument cases in GetInputInternal.
    public override int NodeInputCount { get => base.NodeInputCount + 8; }

    // The base gets the first chance at the index. If it returns null, a leftover of 0 to 7
    // returns the matching argument, so 7 gives Arg7. A leftover of 12 instead becomes 4 in the
    // default case, and null is returned for the caller to go on with.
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
            case 7: return Arg7;
            default: index -= 8; return null;
        }
    }
    public override string NodeName => "Method Proxy";

    // Arg0 and Arg2 reference object outputs because T0 and T2 carry no unmanaged constraint. The
    // other six references use value outputs.
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

    protected override void InitializeSyncMembers()
    {
        // Base members are initialized before the eight argument references. GetInputInternal and
        // GetSyncMember return null for every Arg field until this has run.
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
        // Arg7
        Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
    }

    // Slots 0 to 4 belong to the base and 5 to 12 to the arguments, so index 12 gives Arg7 and
    // index 9 gives Arg4. Any index outside 0 to 12 throws ArgumentOutOfRangeException.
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
            12 => Arg7, 
            _ => throw new global::System.ArgumentOutOfRangeException(), 
        };
    }

    // Creates a fresh wrapper of this eight-parameter type and hides the base class's static
    // __New.
    public static new SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_0005<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
