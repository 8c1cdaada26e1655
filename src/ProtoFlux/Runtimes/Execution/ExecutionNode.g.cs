namespace FrooxEngine.ProtoFlux.Runtimes.Execution;

[Category(new string[] { "ProtoFlux/Runtimes/Execution" })]
public abstract class ExecutionNode<C> : ProtoFluxNode, IExecutionNode<C>
    where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext
{
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.ExecutionNode<C>);
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }
}
