/*
 * Connects a component to a runtime node with a ulong2 result, with A referencing a ulong output
 * and B a ulong2 output, so the scalar input comes first. It is shown as "+". Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance and ClearInstance empties it.
 * InitializeSyncMembers creates both references, which GetInputInternal and GetSyncMember expose
 * after the base class's entries.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[Grouping("Core.Operators.Add")]
public class Add_Ulong_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, Elements.Core.ulong2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong2);
    public SyncRef<INodeValueOutput<ulong>> A;
    public SyncRef<INodeValueOutput<Elements.Core.ulong2>> B;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong2 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Only one node may be held at a time, and a repeat call throws until ClearInstance runs. The
    /// as-cast returns null when N does not match the node type.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong2();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    /// <summary>
    /// Takes over an existing node of the matching type, replacing whatever was stored; a node of
    /// any other type throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong2 typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        else
        {
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Add_Ulong_Ulong2));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;
    /// <summary>
    /// Base inputs are checked first. Failing those, index 0 is A, the ulong input, and index 1 is
    /// B, the ulong2 input. Higher values lose 2 and yield null, so 3 leaves as 1.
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
        B = new SyncRef<INodeValueOutput<Elements.Core.ulong2>>();
    }
    /// <summary>
    /// Slots 0 to 2 are the base members and 3 and 4 are A and B. This order fixes how each index
    /// resolves, and anything else throws.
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
    public new static Add_Ulong_Ulong2 __New()
    {
        return new Add_Ulong_Ulong2();
    }
}
