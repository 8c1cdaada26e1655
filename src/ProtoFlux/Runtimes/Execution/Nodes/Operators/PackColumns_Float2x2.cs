/*
 * Wraps the runtime PackColumns_Float2x2 node as an engine component whose two float2 input
 * references, Column0 and Column1, feed a float2x2 result. Instantiate creates the runtime node
 * once and AssociateInstanceInternal binds an existing one. Both store it in TypedNodeInstance,
 * which ClearInstance empties. GetInputInternal and GetSyncMember number the columns in order
 * after the members the base class supplies.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[global::FrooxEngine.GroupingAttribute("Core.Operators.PackColumns")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Matrix" })]
public class PackColumns_Float2x2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.float2x2>
{
    public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float2x2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float2x2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> Column0;

    public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>> Column1;

    public override N Instantiate<N>()
    {
        // A second call while a node is still held throws, so ClearInstance must run before
        // instantiating again.
        if (TypedNodeInstance != null)
        {
            throw new global::System.InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float2x2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float2x2();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of any other type is rejected rather than stored, so TypedNodeInstance only ever
        // holds null or a PackColumns_Float2x2.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float2x2 nodeInstance)
        {
            TypedNodeInstance = nodeInstance;
        }
        else
        {
            throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.PackColumns_Float2x2)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // One extra slot per column, matching cases 0 and 1 in GetInputInternal.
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
            case 0: return Column0;
            case 1: return Column1;
            default:
                // Past the two columns, the index is lowered by two and null is returned. For
                // example, 4 becomes 2.
                index -= 2;
                return null;
        }
    }

    // Unlike the OR wrappers, this class leaves OverrideOverviewMode to the base class.
    public override string NodeName => "Pack Columns";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Both references are null until this runs, so lookups return null for them before
        // initialization.
        Column0 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        Column1 = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
    }

    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            // The columns take indices 3 and 4, after the three base members. Any index outside 0
            // to 4 throws.
            case 3: return Column0;
            case 4: return Column1;
            default: throw new global::System.ArgumentOutOfRangeException();
        }
    }

    public static PackColumns_Float2x2 __New()
    {
        return new PackColumns_Float2x2();
    }
}
