/*
 * Wraps the runtime node type Asin_Float as a value-function node over float with a single input
 * reference, N. Instantiate or AssociateInstanceInternal sets TypedNodeInstance, NodeInstance
 * returns it, and ClearInstance clears it. In both input lookup and sync-member indexing, N
 * follows the base class's members.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.Asin")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Asin_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Single>
{
    // Points at another node's float output and is the only input this class adds.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>> N; 

    public override global::System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float); }
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // Throws if an instance already exists, so ClearInstance must come before a second call; the
    // as-cast gives null for an incompatible NodeType, but TypedNodeInstance is set anyway.
    public override NodeType Instantiate<NodeType>() where NodeType : class
    {
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float();
        TypedNodeInstance = instance;
        return instance as NodeType;
    }
    // Any node of another type throws ArgumentException without changing TypedNodeInstance.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float correctNode)
        {
            TypedNodeInstance = correctNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Float));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        // The base is asked first; on null, index 0 is N, and any other index is reduced by one
        // with null returned, e.g. 2 becomes 1.
        if (baseValue is not null) return baseValue; if (index == 0) return N; index -= 1;
        return null;
    }
    public override string NodeName => "Sin<sup>-1";
    public Asin_Float() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // N is readonly, so Unsafe.AsRef is needed to assign it outside a constructor.
        global::System.Runtime.CompilerServices.Unsafe.AsRef(in N) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Single>>();
    }
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Index 3 maps to N; values outside 0 to 3 throw ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }

    public static Asin_Float __New()
    {
        return new Asin_Float();
    }

}
