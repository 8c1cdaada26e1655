/*
 * Wraps the runtime node type Asin_Double4 as a value-function node over double4 with one input
 * reference, N. TypedNodeInstance is filled by Instantiate or AssociateInstanceInternal, returned
 * by NodeInstance and set back to null by ClearInstance. N is placed after the base members in
 * both input lookup and sync-member indexing.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[global::FrooxEngine.GroupingAttribute("Core.Math.Asin")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Trigonometry" })]
public class Asin_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>
{
    // Link to another node's double4 output; this is the one input the class adds.
    public readonly global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>> N; 

    public override global::System.Type NodeType { get => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double4); }
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double4 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    // A non-null TypedNodeInstance makes this throw, so ClearInstance must precede a second call;
    // a NodeType the instance cannot be cast to yields null while the instance is still stored.
    public override NodeType Instantiate<NodeType>() where NodeType : class
    {
        if (TypedNodeInstance is not null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double4();
        TypedNodeInstance = instance;
        return instance as NodeType;
    }
    // Rejects any node of another type with ArgumentException, leaving TypedNodeInstance
    // untouched.
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double4 correctNode)
        {
            TypedNodeInstance = correctNode;
            return;
        }
        throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Asin_Double4));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        var baseValue = base.GetInputInternal(ref index);
        // If the base returns null, 0 means N; otherwise the index loses one and null comes back,
        // so 2 turns into 1.
        if (baseValue is not null) return baseValue; if (index == 0) return N; index -= 1;
        return null;
    }
    public override string NodeName => "Sin<sup>-1";
    public Asin_Double4() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Unsafe.AsRef lets the readonly field N be assigned here instead of in a constructor.
        global::System.Runtime.CompilerServices.Unsafe.AsRef(in N) = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
    }
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 2 are base members and 3 is N; anything else throws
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

    public static Asin_Double4 __New()
    {
        return new Asin_Double4();
    }

}
