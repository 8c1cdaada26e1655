namespace FrooxEngine.ProtoFlux.Runtimes.Execution;

[Category(new string[] { "ProtoFlux/Runtimes/Execution" })]
public abstract class ObjectFunctionNode<C, T> : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ExecutionNode<C>,
    global::FrooxEngine.ProtoFlux.INodeObjectOutput<T>
    where C : global::ProtoFlux.Runtimes.Execution.ExecutionContext
{
    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.ObjectFunctionNode<C, T>);
    new public global::ProtoFlux.Core.IOutput MappedOutput { get; set; }
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput baseOutput) return baseOutput;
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
