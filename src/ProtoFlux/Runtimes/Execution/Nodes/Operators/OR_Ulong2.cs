/*
 * Wraps the runtime OR_Ulong2 node as an engine component with two ulong2 input references, A and
 * B, and a ulong2 result. Instantiate creates the runtime node once and AssociateInstanceInternal
 * binds an existing one. Both store it in TypedNodeInstance, which ClearInstance empties.
 * GetInputInternal and GetSyncMember number A and B after the members the base class supplies.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.OR")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class OR_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.ulong2>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Ulong2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Ulong2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.ulong2>> A;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.ulong2>> B;

    public override N Instantiate<N>()
    {
        // A second call while a node is still held throws, so ClearInstance must run before
        // instantiating again.
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Ulong2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Ulong2();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of any other type is rejected rather than stored, so TypedNodeInstance only ever
        // holds null or an OR_Ulong2.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Ulong2 nodeInstance)
        {
            TypedNodeInstance = nodeInstance;
        }
        else
        {
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Ulong2)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The two extra slots are A and B, matching cases 0 and 1 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        global::FrooxEngine.ISyncRef result = base.GetInputInternal(ref index);
        
        // A non-null result means the index belonged to the base class's own inputs.
        if (result != null)
        {
            return result;
        }
        
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default:
                // Past A and B, the index is lowered by the two inputs handled here and null is
                // returned. For example, 5 becomes 3.
                index -= 2;
                return null;
        }
    }

    // Only the OR wrappers among these classes override this, returning true.
    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "OR";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Both references are null until this runs, so GetInputInternal and GetSyncMember return
        // null for them before initialization.
        A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.ulong2>>();
        B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.ulong2>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // A and B take indices 3 and 4, after the three base members. Any index outside 0 to 4
            // throws.
            case 3: return A;
            case 4: return B;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    public static OR_Ulong2 __New()
    {
        return new OR_Ulong2();
    }
}
