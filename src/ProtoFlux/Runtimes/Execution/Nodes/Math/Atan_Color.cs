/*
 * Wraps the runtime node type Atan_Color as a value-function node over color with a single input
 * reference, N, and carries a FeatureUpgradeReplacement attribute naming Color and ColorX.
 * TypedNodeInstance is set by Instantiate or AssociateInstanceInternal, read through NodeInstance
 * and reset by ClearInstance. N follows the base class's members in both input lookup and
 * sync-member indexing.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[global::FrooxEngine.GroupingAttribute("Core.Math.Atan")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Atan_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
{
    // Points at another node's color output and is the only input this class declares.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.color>> N; 

    public override global::System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Color); }
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Color TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws if an instance already exists, so ClearInstance has to run before a second call; the
    // as-cast gives null for an incompatible NodeType while TypedNodeInstance is still set.
    public override NodeType Instantiate<NodeType>() where NodeType : class
    {
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Color();
        TypedNodeInstance = instance;
        return instance as NodeType;
    }
    // Accepts only this runtime type; any other node throws ArgumentException and leaves
    // TypedNodeInstance unchanged.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Color correctNode)
        {
            TypedNodeInstance = correctNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Atan_Color));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        // The base is checked first; on null, index 0 is N, and any other index is decremented
        // with null returned, so 2 becomes 1.
        if (baseValue is not null) return baseValue; if (index == 0) return N; index -= 1;
        return null;
    }
    public override string NodeName => "Tan<sup>-1";
    public Atan_Color() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // N is readonly, so Unsafe.AsRef is used to assign it outside a constructor.
        global::System.Runtime.CompilerServices.Unsafe.AsRef(in N) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.color>>();
    }
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Slots are persistent, updateOrder, EnabledField, then N at 3; every other index throws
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

    public static Atan_Color __New()
    {
        return new Atan_Color();
    }

}
