namespace FrooxEngine.ProtoFlux.Runtimes.Execution;

[Category(new string[] { "ProtoFlux/Runtimes/Execution" })]
public abstract class ActionNode<C> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ExecutionNode<C>, ISyncNodeOperation
    where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext
{
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.ActionNode<C>);
    global::ProtoFlux.Core.IOperation INodeOperation.MappedOperation
    {
        get => MappedOperation;
        set => MappedOperation = (global::ProtoFlux.Core.ISyncOperation)value;
    }

    new public global::ProtoFlux.Core.ISyncOperation MappedOperation { get; set; }
    public override int NodeOperationCount => base.NodeOperationCount + 1;

    protected override INodeOperation GetOperationInternal(ref int index)
    {
        if (base.GetOperationInternal(ref index) is INodeOperation basereturn) return basereturn;
        switch (index)
        {
        case 0: return this;
        default:
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }
}
