/*
 * Ties a graph component to one runtime node instance whose result is a ulong2, fed by two
 * references: A to a ulong2 output and B to a ulong output, and shown as "+". Instantiate or
 * AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance resets it.
 * InitializeSyncMembers must create A and B before GetInputInternal or GetSyncMember can hand them
 * out.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Add")]
public class Add_Ulong2_Ulong : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.ulong2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong2_Ulong);
    public SyncRef<INodeValueOutput<Elements.Core.ulong2>> A;
    public SyncRef<INodeValueOutput<ulong>> B;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong2_Ulong TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Creates and stores exactly one runtime node. A second call without ClearInstance in between
    /// throws, and the result is null when N is a type the node cannot be cast to.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong2_Ulong();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    /// <summary>
    /// Binds an existing node only if it is the matching runtime type, replacing any instance
    /// already held; any other INode throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong2_Ulong typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        else
        {
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong2_Ulong));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;
    /// <summary>
    /// The base class's inputs come first. Only when the base returns null is index read here, as 0
    /// for A or 1 for B. Past those, the two inputs are subtracted from index and null is returned,
    /// so 5 leaves as 3.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if (baseResult != null)
        {
            return baseResult;
        }
        switch(index)
        {
            case 0:
            {
                return A;
            }
            case 1:
            {
                return B;
            }
            default:
            {
                index -= 2;
                break;
            }
        }
        return null;
    }
    public override bool? OverrideOverviewMode => true;
    public override string NodeName => "+";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<Elements.Core.ulong2>>();
        B = new SyncRef<INodeValueOutput<ulong>>();
    }
    /// <summary>
    /// Member slots are fixed: the three base members at 0 to 2, then A at 3 and B at 4. Reordering
    /// the cases changes which member each index names, and anything outside 0 to 4 throws.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        switch(index)
        {
            case 0:
            {
                return persistent;
            }
            case 1:
            {
                return updateOrder;
            }
            case 2:
            {
                return EnabledField;
            }
            case 3:
            {
                return A;
            }
            case 4:
            {
                return B;
            }
        }
        throw new System.ArgumentOutOfRangeException();
    }
    public new static Add_Ulong2_Ulong __New()
    {
        return new Add_Ulong2_Ulong();
    }
}
