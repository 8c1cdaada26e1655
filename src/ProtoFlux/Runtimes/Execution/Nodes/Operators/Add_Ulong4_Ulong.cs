/*
 * Holds the link between a component and a runtime node producing a ulong4, with input A
 * referencing a ulong4 output and input B a ulong output, displayed as "+". The typed instance is
 * set either by creating it in Instantiate or by adopting one in AssociateInstanceInternal, and
 * ClearInstance drops it. A and B are created in InitializeSyncMembers and then served by index
 * after the inherited members.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Add")]
public class Add_Ulong4_Ulong : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.ulong4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong4_Ulong);
    public SyncRef<INodeValueOutput<Elements.Core.ulong4>> A;
    public SyncRef<INodeValueOutput<ulong>> B;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong4_Ulong TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Builds and keeps a single runtime node and throws if one is already held. The value comes
    /// back as null when the node cannot be cast to N.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong4_Ulong();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    /// <summary>
    /// Stores the passed node as the typed instance if it is the matching type, regardless of any
    /// earlier one; otherwise it throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong4_Ulong typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        else
        {
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong4_Ulong));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;
    /// <summary>
    /// Inputs are numbered after the base class's own. When the base returns nothing, 0 is A and 1
    /// is B, and any higher index is reduced by 2 with null returned, so an index of 6 comes back
    /// as 4.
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
        A = new SyncRef<INodeValueOutput<Elements.Core.ulong4>>();
        B = new SyncRef<INodeValueOutput<ulong>>();
    }
    /// <summary>
    /// Indexes 0 to 4 name persistent, updateOrder, EnabledField, A and B in that order. Every
    /// other index throws, so reordering cases here changes which member each slot names.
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
    public new static Add_Ulong4_Ulong __New()
    {
        return new Add_Ulong4_Ulong();
    }
}
