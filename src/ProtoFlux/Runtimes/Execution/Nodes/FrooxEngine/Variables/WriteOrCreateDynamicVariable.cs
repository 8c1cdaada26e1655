/*
 * Abstract engine-side base for the write-or-create dynamic variable nodes. On top of
 * DynamicVariableAction it adds two boolean option inputs, CreateDirectlyOnTarget and
 * CreateNonPersistent, and three outgoing impulses, OnCreated, OnWritten and OnFailed. Subclasses
 * append their typed Value input after these two inputs.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables;

[global::FrooxEngine.Grouping("Engine.DynamicVariables.WriteOrCreate")]
[global::FrooxEngine.Category("ProtoFlux/Runtimes/Execution/Nodes/Variables/Dynamic")]
public abstract class WriteOrCreateDynamicVariable<T> : DynamicVariableAction
{
    public SyncRef<INodeOperation> OnCreated;

    public SyncRef<INodeOperation> OnWritten;

    public SyncRef<INodeOperation> OnFailed;

    public SyncRef<INodeValueOutput<bool>> CreateDirectlyOnTarget;

    public SyncRef<INodeValueOutput<bool>> CreateNonPersistent;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Variables.WriteOrCreateDynamicVariable<T>);

    /// <summary>
    /// Two more inputs and three more impulses than the base; each count must match the cases in
    /// the corresponding GetInputInternal or GetImpulseInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeImpulseCount => base.NodeImpulseCount + 3;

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

    protected override ISyncRef GetImpulseInternal(ref int index)
    {
        // Impulses use the same chaining as inputs. After the base's impulses, 0 to 2 give
        // OnCreated, OnWritten and OnFailed, and higher values drop by 3, so 4 becomes 1.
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
                return OnWritten;
            case 2:
                return OnFailed;
            default:
                index -= 3;
                return null;
        }
    }

    public override string NodeName => "Write or Create DynVar";

    protected WriteOrCreateDynamicVariable()
    {
    }

    protected override void InitializeSyncMembers()
    {
        // The base members are created first; the five references are then allocated here and
        // start unset.
        base.InitializeSyncMembers();
        OnCreated = new SyncRef<INodeOperation>();
        OnWritten = new SyncRef<INodeOperation>();
        OnFailed = new SyncRef<INodeOperation>();
        CreateDirectlyOnTarget = new SyncRef<INodeValueOutput<bool>>();
        CreateNonPersistent = new SyncRef<INodeValueOutput<bool>>();
    }
}
