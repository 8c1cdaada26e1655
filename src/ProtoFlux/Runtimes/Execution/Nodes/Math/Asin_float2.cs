/*
 * Wraps the runtime node type Asin_Float2 as a value-function node over float2 with one input
 * reference, N. TypedNodeInstance is set by Instantiate or AssociateInstanceInternal, exposed via
 * NodeInstance and reset by ClearInstance. N comes after the base members in both input lookup and
 * sync-member indexing.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.Asin")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Asin_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float2>
{
    // Reference to another node's float2 output, the only input this class declares.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> N; 

    public override global::System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float2); }
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float2 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Calling again without ClearInstance throws; the as-cast returns null when NodeType does not
    // match, while TypedNodeInstance still holds the new instance.
    public override NodeType Instantiate<NodeType>() where NodeType : class
    {
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float2();
        TypedNodeInstance = instance;
        return instance as NodeType;
    }
    // Only this runtime type is accepted; anything else throws ArgumentException and
    // TypedNodeInstance keeps its old value.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float2 correctNode)
        {
            TypedNodeInstance = correctNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float2));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        // After the base returns null, 0 selects N, and any other index is decremented and null
        // returned, so 3 becomes 2.
        if (baseValue is not null) return baseValue; if (index == 0) return N; index -= 1;
        return null;
    }
    public override string NodeName => "Sin<sup>-1";
    public Asin_Float2() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // The readonly field N is assigned through Unsafe.AsRef because this is not a constructor.
        global::System.Runtime.CompilerServices.Unsafe.AsRef(in N) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
    }
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // The order is persistent, updateOrder, EnabledField, then N at 3; other indices throw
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

    public static Asin_Float2 __New()
    {
        return new Asin_Float2();
    }

}
