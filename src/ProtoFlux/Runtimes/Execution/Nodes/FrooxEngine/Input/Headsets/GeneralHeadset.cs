/*
 * Represents a headset node as a synced component with one reference input that names a user and
 * three value outputs: an active flag, a battery level and a charging flag. The component holds at
 * most one runtime node of the matching ProtoFlux type. Instantiate creates that node or
 * AssociateInstanceInternal adopts one, and ClearInstance drops it. Lookups by index give the base
 * class's input and output slots first and this class's slots after them.
 */
using System;
using FrooxEngine;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Headsets;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices" })]
public class GeneralHeadset : VoidNode<FrooxEngineContext>
{
    // Reference to an upstream object output that supplies the User. It is input slot 0 after the
    // base inputs, and sync member 3.
    public SyncRef<INodeObjectOutput<User>> User;
    public NodeValueOutput<bool> IsActive;
    public NodeValueOutput<float> BatteryLevel;
    public NodeValueOutput<bool> IsBatteryCharging;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Headsets.GeneralHeadset);
    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Headsets.GeneralHeadset TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Creates the runtime node only while none is held, so ClearInstance must run before a second
    // call. The "as" cast yields null when N is not compatible with the created type.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Headsets.GeneralHeadset();
        TypedNodeInstance = node;
        return node as N;
    }
    // Any other node type throws and leaves the current instance untouched.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Headsets.GeneralHeadset node2)
        {
            TypedNodeInstance = node2;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Headsets.GeneralHeadset));
    }
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // These counts must stay in step with the slots handled by GetInputInternal and
    // GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;
    public override int NodeOutputCount => base.NodeOutputCount + 3;

    // The base class consumes the index first. When it returns null, the index is relative to this
    // class, so 0 gives User and any other value drops by one.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseInput = base.GetInputInternal(ref index);
        if (baseInput != null)
        {
            return baseInput;
        }
        if (index == 0) { return this.User; }
        index -= 1;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var baseOutput = base.GetOutputInternal(ref index);
        if (baseOutput != null)
        {
            return baseOutput;
        }
        // Example: relative index 1 gives BatteryLevel, while 4 matches no case, becomes 1 and
        // yields null.
        switch (index)
        {
            case 0: return IsActive;
            case 1: return BatteryLevel;
            case 2: return IsBatteryCharging;
        }
        index -= 3;
        return null;
    }

    public GeneralHeadset() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.User = new SyncRef<INodeObjectOutput<User>>();
        this.IsActive = new NodeValueOutput<bool>();
        this.BatteryLevel = new NodeValueOutput<float>();
        this.IsBatteryCharging = new NodeValueOutput<bool>();
    }

    // The three base members take indices 0 to 2 and this class's fields follow, so any index past
    // 6 throws.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return this.User;
            case 4: return IsActive;
            case 5: return BatteryLevel;
            case 6: return IsBatteryCharging;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static GeneralHeadset __New()
    {
        return new GeneralHeadset();
    }
}
