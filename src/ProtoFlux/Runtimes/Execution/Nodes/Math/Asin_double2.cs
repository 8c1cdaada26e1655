/*
 * Wraps the runtime node type Asin_Double2 as a value-function node over double2 with a single
 * input reference, N. TypedNodeInstance is set by Instantiate or AssociateInstanceInternal,
 * exposed through NodeInstance and cleared by ClearInstance. Input lookup and sync-member indexing
 * both put N after the base class's own members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.Asin")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Asin_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double2>
{
    // Reference to another node's double2 output, serving as the one input this class adds.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>> N; 

    public override global::System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double2); }
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double2 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // A second call without ClearInstance in between throws; the as-cast returns null when
    // NodeType does not fit, while TypedNodeInstance keeps the new instance.
    public override NodeType Instantiate<NodeType>() where NodeType : class
    {
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double2();
        TypedNodeInstance = instance;
        return instance as NodeType;
    }
    // Only a node of this runtime type is accepted; anything else throws ArgumentException without
    // touching TypedNodeInstance.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double2 correctNode)
        {
            TypedNodeInstance = correctNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double2));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        // The base gets the index first; if it returns null, 0 selects N, and otherwise the index
        // is reduced by one and null returned, so 3 becomes 2.
        if (baseValue is not null) return baseValue; if (index == 0) return N; index -= 1;
        return null;
    }
    public override string NodeName => "Sin<sup>-1";
    public Asin_Double2() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Because N is readonly, Unsafe.AsRef makes it writable here, outside the constructor.
        global::System.Runtime.CompilerServices.Unsafe.AsRef(in N) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>>();
    }
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Slots run persistent, updateOrder, EnabledField, then N at 3; any other index throws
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

    public static Asin_Double2 __New()
    {
        return new Asin_Double2();
    }

}
