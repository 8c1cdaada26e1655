namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core" })]
public class UserRefAsVariable : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ObjectFunctionNode<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::ProtoFlux.Runtimes.Execution.IVariable<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::FrooxEngine.User>>,
    global::ProtoFlux.Runtimes.Execution.IVariable<global::FrooxEngine.ProtoFlux.FrooxEngineContext, global::FrooxEngine.User>
{
    public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.UserRef>> UserRef;
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.UserRefAsVariable);
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new System.InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.UserRefAsVariable typedInst = new global::FrooxEngine.ProtoFlux.CoreNodes.UserRefAsVariable();
        TypedNodeInstance = typedInst;
        return typedInst as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.UserRefAsVariable typed) TypedNodeInstance = typed;
        else throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.UserRefAsVariable));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    new public global::FrooxEngine.ProtoFlux.CoreNodes.UserRefAsVariable TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is global::FrooxEngine.ISyncRef basereturn) return basereturn;
        switch (index)
        {
        case 0: return UserRef;
        default:
            index -= 1;
            return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        UserRef = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.UserRef>>();
    }

    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => UserRef,
        _ => throw new System.ArgumentOutOfRangeException()
    };
    public static UserRefAsVariable __New() => new UserRefAsVariable();
}
