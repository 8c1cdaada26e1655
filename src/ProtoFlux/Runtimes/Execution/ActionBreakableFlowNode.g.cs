namespace FrooxEngine.ProtoFlux.Runtimes.Execution;

[Category(new string[] { "ProtoFlux/Runtimes/Execution" })]
public abstract class ActionBreakableFlowNode<C> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ActionNode<C>
    where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext
{
    public SyncRef<INodeOperation> Next;
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.ActionBreakableFlowNode<C>);
    public override int NodeImpulseCount => base.NodeImpulseCount + 1;

    protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
    {
        if (base.GetImpulseInternal(ref index) is global::FrooxEngine.ISyncRef basereturn) return basereturn;
        switch (index)
        {
        case 0: return Next;
        default:
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Next = new SyncRef<INodeOperation>();
    }
}
