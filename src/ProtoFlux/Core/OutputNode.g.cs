namespace FrooxEngine.ProtoFlux.Core;

[Category(new string[] { "ProtoFlux/Core" })]
public abstract class OutputNode<T> : ProtoFluxNode
{
    public override System.Type NodeType => typeof(global::ProtoFlux.Core.OutputNode<T>);
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }
}
