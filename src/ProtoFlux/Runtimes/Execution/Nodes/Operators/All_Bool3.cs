/*
 * Binds a component to a runtime node returning a bool, with one input V that references a bool3
 * output; the node is named "All". TypedNodeInstance is filled by Instantiate or
 * AssociateInstanceInternal and reset by ClearInstance. V is created in InitializeSyncMembers and
 * exposed after the inherited inputs and members.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Bool Vectors")]
[Grouping("Core.Operators.Bool.All")]
public class All_Bool3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool3);
    public SyncRef<INodeValueOutput<Elements.Core.bool3>> V;
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool3 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Builds the runtime node only if none is held, so call ClearInstance before instantiating
    /// again. The as-cast yields null when N is incompatible.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool3();
        this.TypedNodeInstance = instance;
        return instance as N;
    }
    /// <summary>
    /// Adopts a matching node in place of any current one; a mismatched type throws
    /// ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool3 typedNode)
        {
            this.TypedNodeInstance = typedNode;
            return;
        }
        else
        {
            throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.All_Bool3));
        }
    }
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 1;
    /// <summary>
    /// Base inputs are tried first. Then index 0 returns V, and any other value has 1 subtracted
    /// and yields null, so 4 comes back as 3.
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
        V = new SyncRef<INodeValueOutput<Elements.Core.bool3>>();
    }
    /// <summary>
    /// Fixed order: three base members at 0 to 2, then V at 3. Every other index throws
    /// ArgumentOutOfRangeException.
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
    public new static All_Bool3 __New()
    {
        return new All_Bool3();
    }
}
