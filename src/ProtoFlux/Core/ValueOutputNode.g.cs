namespace FrooxEngine.ProtoFlux.Core;

[Category(new string[] { "ProtoFlux/Core" })]
[GenericTypes(GenericTypesAttribute.Group.Values)]
public abstract class ValueOutputNode<T> : global::FrooxEngine.ProtoFlux.Core.OutputNode<T>
    where T : unmanaged
{
    public override System.Type NodeType => typeof(global::ProtoFlux.Core.ValueOutputNode<T>);
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
    }
}
