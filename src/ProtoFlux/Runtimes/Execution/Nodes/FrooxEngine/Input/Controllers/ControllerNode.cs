/*
 * Abstract base for controller nodes that adds two inputs (a user and a side) and four outputs
 * shared by its subclasses, after the base node's own entries. Lookups resolve the base indices
 * first and then these local ones. Subclasses add outputs for their controller type and own the
 * runtime node instance.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Renderite.Shared;
using System;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Controllers" })]
public abstract class ControllerNode<C, P> : VoidNode<FrooxEngineContext> where C : class, IStandardController where P : ControllerProxy<C>, new()
{
    // Holds a reference to another node's User output rather than a value; it is input 0 in this
    // class's own range.
    public SyncRef<INodeObjectOutput<User>> User;
    public SyncRef<INodeValueOutput<Chirality>> Node;
    public NodeValueOutput<bool> IsActive;
    public NodeObjectOutput<Type> Type;
    public NodeValueOutput<float> BatteryLevel;
    public NodeValueOutput<bool> IsBatteryCharging;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.ControllerNode<C, P>);

    // Must equal the number of cases in GetInputInternal, just as the output count below must
    // match GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeOutputCount => base.NodeOutputCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // When the base returns null it has already moved the index past its own entries, so 0
        // here means this class's first input.
        var parentInput = base.GetInputInternal(ref index);
        if (parentInput != null)
        {
            return parentInput;
        }

        switch (index)
        {
            case 0: return User;
            case 1: return Node;
            default:
                // Removing this class's two inputs lets a subclass read the remaining index as
                // local to its own range.
                index -= 2;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var parentOutput = base.GetOutputInternal(ref index);
        if (parentOutput != null)
        {
            return parentOutput;
        }

        switch (index)
        {
            case 0: return IsActive;
            case 1: return Type;
            case 2: return BatteryLevel;
            case 3: return IsBatteryCharging;
            default:
                index -= 4;
                return null;
        }
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        User = new SyncRef<INodeObjectOutput<User>>();
        Node = new SyncRef<INodeValueOutput<Chirality>>();
        IsActive = new NodeValueOutput<bool>();
        Type = new NodeObjectOutput<Type>();
        BatteryLevel = new NodeValueOutput<float>();
        IsBatteryCharging = new NodeValueOutput<bool>();
    }
}
