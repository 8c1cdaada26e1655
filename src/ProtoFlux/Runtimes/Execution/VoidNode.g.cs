namespace FrooxEngine.ProtoFlux.Runtimes.Execution;

[Category(new string[] { "ProtoFlux/Runtimes/Execution" })]
public abstract class VoidNode<C> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ExecutionNode<C>
    where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext
{
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.VoidNode<C>);
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }
}
