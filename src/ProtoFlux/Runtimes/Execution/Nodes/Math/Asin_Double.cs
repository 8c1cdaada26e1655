/*
 * Wraps the runtime node type Asin_Double as a value-function node over double with one input
 * reference, N. Instantiate or AssociateInstanceInternal sets TypedNodeInstance, which
 * NodeInstance returns, and ClearInstance empties it again. Both input lookup and sync-member
 * indexing place N after the members the base class supplies.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.Asin")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Asin_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Double>
{
    // Points at another node's double output and is this node's only input of its own.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Double>> N; 

    public override global::System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double); }
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws if an instance already exists, so ClearInstance must run before a second call; the
    // as-cast yields null for an incompatible NodeType even though TypedNodeInstance is still set.
    public override NodeType Instantiate<NodeType>() where NodeType : class
    {
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double();
        TypedNodeInstance = instance;
        return instance as NodeType;
    }
    // Any node not of this runtime type throws ArgumentException and leaves TypedNodeInstance
    // unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double correctNode)
        {
            TypedNodeInstance = correctNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        // Base inputs are checked first; on null, index 0 means N, and any other index drops by
        // one before null is returned, so 2 becomes 1.
        if (baseValue is not null) return baseValue; if (index == 0) return N; index -= 1;
        return null;
    }
    public override string NodeName => "Sin<sup>-1";
    public Asin_Double() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // N is readonly, so Unsafe.AsRef is used to assign it outside a constructor.
        global::System.Runtime.CompilerServices.Unsafe.AsRef(in N) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Double>>();
    }
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Index 3 is N; anything outside 0 to 3 throws ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }

    public static Asin_Double __New()
    {
        return new Asin_Double();
    }

}
