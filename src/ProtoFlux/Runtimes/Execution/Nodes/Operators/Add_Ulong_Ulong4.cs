/*
 * Links a component to a runtime node with a ulong4 result, with A referencing a ulong output and
 * B a ulong4 output, displayed as "+". TypedNodeInstance is set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance, and Instantiate succeeds only while it
 * is empty. The two references come from InitializeSyncMembers and are listed by GetInputInternal
 * and GetSyncMember after the base class's entries.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Add")]
public class Add_Ulong_Ulong4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.ulong4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong4);
    public SyncRef<INodeValueOutput<ulong>> A;
    public SyncRef<INodeValueOutput<Elements.Core.ulong4>> B;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong4 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Throws if a node already exists, otherwise builds one and stores it. The return is null when
    /// N does not accept the node type.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong4();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    /// <summary>
    /// Accepts a node of the matching type and overwrites the held one; other types throw
    /// ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong4 typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        else
        {
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong4));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;
    /// <summary>
    /// The base input lookup runs first. If it finds nothing, 0 means A and 1 means B. Larger
    /// indexes are shifted down by 2 and yield null, so 2 leaves as 0.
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
        B = new SyncRef<INodeValueOutput<Elements.Core.ulong4>>();
    }
    /// <summary>
    /// The three base members take slots 0 to 2 and A and B take 3 and 4. Other indexes throw, and
    /// reordering the cases shifts every later slot.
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
    public new static Add_Ulong_Ulong4 __New()
    {
        return new Add_Ulong_Ulong4();
    }
}
