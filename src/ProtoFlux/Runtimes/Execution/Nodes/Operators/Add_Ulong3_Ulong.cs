/*
 * Wraps a runtime node with a ulong3 result behind a component holding two input references, A to
 * a ulong3 output and B to a ulong output, labelled "+". TypedNodeInstance is filled by
 * Instantiate or AssociateInstanceInternal and emptied by ClearInstance. A and B exist only after
 * InitializeSyncMembers has run, and GetInputInternal and GetSyncMember expose them at the
 * positions after the base members.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Add")]
public class Add_Ulong3_Ulong : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.ulong3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong3_Ulong);
    public SyncRef<INodeValueOutput<Elements.Core.ulong3>> A;
    public SyncRef<INodeValueOutput<ulong>> B;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong3_Ulong TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Refuses to build a second node while one is held, so call ClearInstance first. The new node
    /// is returned through an as-cast, which gives null if N does not fit it.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong3_Ulong();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    /// <summary>
    /// Adopts a given node when its type matches, overwriting any current instance; a node of
    /// another type raises ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong3_Ulong typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        else
        {
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong3_Ulong));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;
    /// <summary>
    /// Asks the base first and returns its input if it has one. Otherwise index 0 gives A and index
    /// 1 gives B. A larger index has 2 taken off before null is returned, so 4 becomes 2.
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
        A = new SyncRef<INodeValueOutput<Elements.Core.ulong3>>();
        B = new SyncRef<INodeValueOutput<ulong>>();
    }
    /// <summary>
    /// Fixed slot order: persistent, updateOrder and EnabledField at 0 to 2, then A at 3 and B at
    /// 4. Any index outside that range throws ArgumentOutOfRangeException.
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
    public new static Add_Ulong3_Ulong __New()
    {
        return new Add_Ulong3_Ulong();
    }
}
