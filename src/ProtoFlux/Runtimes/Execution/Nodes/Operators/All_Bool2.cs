/*
 * Connects a component to a runtime node with a bool result and a single input V, which references
 * a bool2 output; the node is named "All". Instantiate builds the node and
 * AssociateInstanceInternal adopts an existing one, both setting TypedNodeInstance, and
 * ClearInstance clears it. InitializeSyncMembers creates V before the index lookups can return it.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors")]
[Grouping("Core.Operators.Bool.All")]
public class All_Bool2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool2);
    public SyncRef<INodeValueOutput<Elements.Core.bool2>> V;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool2 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Holds at most one node and throws if called while one is stored. The node is returned
    /// through an as-cast, so N must fit it or null comes back.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool2();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    /// <summary>
    /// Stores a matching node, replacing any current one; a node of another type causes
    /// ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool2 typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        else
        {
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool2));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    /// <summary>
    /// With one input of its own, this takes index 0 as V once the base returns null. Any other
    /// index is reduced by 1 before null is returned, so 3 leaves as 2.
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
                return V;
            }
            default:
            {
                index -= 1;
                break;
            }
        }
        return null;
    }
    public override bool? OverrideOverviewMode => true;
    public override string NodeName => "All";
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        V = new SyncRef<INodeValueOutput<Elements.Core.bool2>>();
    }
    /// <summary>
    /// Slots 0 to 2 are persistent, updateOrder and EnabledField, and slot 3 is V. Anything else
    /// throws ArgumentOutOfRangeException.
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
                return V;
            }
        }
        throw new System.ArgumentOutOfRangeException();
    }
    public new static All_Bool2 __New()
    {
        return new All_Bool2();
    }
}
