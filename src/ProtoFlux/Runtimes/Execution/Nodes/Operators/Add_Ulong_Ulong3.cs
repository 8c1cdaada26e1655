/*
 * Keeps a component bound to a runtime node with a ulong3 result, through A, which references a
 * ulong output, and B, which references a ulong3 output. It is labelled "+". The node instance is
 * created by Instantiate or adopted by AssociateInstanceInternal and released by ClearInstance.
 * InitializeSyncMembers builds A and B so the index lookups can return them after the inherited
 * entries.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Add")]
public class Add_Ulong_Ulong3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.ulong3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong3);
    public SyncRef<INodeValueOutput<ulong>> A;
    public SyncRef<INodeValueOutput<Elements.Core.ulong3>> B;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong3 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Creates the runtime node once and remembers it; calling again before ClearInstance throws.
    /// If N cannot hold the node, the as-cast gives null.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong3();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    /// <summary>
    /// Replaces the held instance with the given node when the types match; any other node type
    /// throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong3 typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        else
        {
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong3));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;
    /// <summary>
    /// The base class's inputs take the lowest indexes. Once it returns null, 0 yields A and 1
    /// yields B. Otherwise index is lowered by 2 and null returned, so an index of 7 comes back as
    /// 5.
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
        A = new SyncRef<INodeValueOutput<ulong>>();
        B = new SyncRef<INodeValueOutput<Elements.Core.ulong3>>();
    }
    /// <summary>
    /// Fixed mapping: 0 persistent, 1 updateOrder, 2 EnabledField, 3 A, 4 B. Out-of-range indexes
    /// throw ArgumentOutOfRangeException, so the member order must stay stable.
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
    public new static Add_Ulong_Ulong3 __New()
    {
        return new Add_Ulong_Ulong3();
    }
}
