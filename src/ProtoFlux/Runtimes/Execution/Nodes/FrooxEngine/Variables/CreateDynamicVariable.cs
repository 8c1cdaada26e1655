using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

/// <summary>
/// Shared base for the create nodes. It adds two impulse outputs and two boolean inputs on top of
/// DynamicVariableAction, the create half of WriteOrCreateDynamicVariable. It is abstract, and its
/// NodeType names the open runtime base type.
/// </summary>
[global::FrooxEngine.Grouping("Engine.DynamicVariables.Create")]
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic")]
public abstract class CreateDynamicVariable<T> : DynamicVariableAction
{
    public SyncRef<INodeOperation> OnCreated;

    public SyncRef<INodeOperation> OnFailed;

    public SyncRef<INodeValueOutput<bool>> CreateDirectlyOnTarget;

    public SyncRef<INodeValueOutput<bool>> CreateNonPersistent;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.CreateDynamicVariable<T>);

    /// <summary>
    /// Adds 2 inputs. Subclasses that add more must subtract those from the index in the same way.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeImpulseCount => base.NodeImpulseCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef syncRef = base.GetInputInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        switch (index)
        {
            case 0:
                return CreateDirectlyOnTarget;
            case 1:
                return CreateNonPersistent;
            default:
                index -= 2;
                return null;
        }
    }

    /// <summary>
    /// Impulse slots follow the base impulses in the order OnCreated, OnFailed. Any leftover index
    /// is reduced by 2 for subclasses.
    /// </summary>
    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        ISyncRef syncRef = base.GetImpulseInternal(ref index);
        if (syncRef != null)
        {
            return syncRef;
        }
        switch (index)
        {
            case 0:
                return OnCreated;
            case 1:
                return OnFailed;
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Create DynVar";

    protected CreateDynamicVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        OnCreated = new SyncRef<INodeOperation>();
        OnFailed = new SyncRef<INodeOperation>();
        CreateDirectlyOnTarget = new SyncRef<INodeValueOutput<bool>>();
        CreateNonPersistent = new SyncRef<INodeValueOutput<bool>>();
    }
}
