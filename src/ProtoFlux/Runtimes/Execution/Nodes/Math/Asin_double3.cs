/*
 * Wraps the runtime node type Asin_Double3 as a value-function node over double3 that adds one
 * input reference, N. Instantiate or AssociateInstanceInternal fills TypedNodeInstance,
 * NodeInstance returns it, and ClearInstance resets it to null. N comes after the base members in
 * both input lookup and sync-member indexing.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.Asin")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Asin_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>
{
    // Holds the link to another node's double3 output, the only input this class declares.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>> N; 

    public override global::System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double3); }
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double3 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws while an instance is present, so ClearInstance has to come first; the as-cast gives
    // null for an unsuitable NodeType, though TypedNodeInstance is already assigned.
    public override NodeType Instantiate<NodeType>() where NodeType : class
    {
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double3();
        TypedNodeInstance = instance;
        return instance as NodeType;
    }
    // A node of any other type throws ArgumentException, and TypedNodeInstance stays as it was.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double3 correctNode)
        {
            TypedNodeInstance = correctNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double3));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        // When the base returns null, index 0 maps to N; any other index is decreased by one and
        // null returned, so index 1 becomes 0.
        if (baseValue is not null) return baseValue; if (index == 0) return N; index -= 1;
        return null;
    }
    public override string NodeName => "Sin<sup>-1";
    public Asin_Double3() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // N is declared readonly, so it is assigned through Unsafe.AsRef rather than directly.
        global::System.Runtime.CompilerServices.Unsafe.AsRef(in N) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
    }
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // N sits at index 3 after the three base members; other indices throw
        // ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }

    public static Asin_Double3 __New()
    {
        return new Asin_Double3();
    }

}
