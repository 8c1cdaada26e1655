/*
 * Wraps the runtime node for another controller type. It creates or adopts that node and caches it
 * in TypedNodeInstance, which ClearInstance empties so the node can be instantiated again. After
 * ControllerNode's four outputs it exposes ten outputs for buttons, grip, joystick and trigger.
 * Output indices pass through the base chain before the local switch. GetSyncMember gives one flat
 * numbering that covers the base members, the inherited inputs and outputs, and this class's
 * outputs.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using System.Runtime.CompilerServices;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Controllers" })]
public class HPReverbController : ControllerNode<global::FrooxEngine.HPReverbController, global::FrooxEngine.HPReverbControllerProxy>
{
    public NodeValueOutput<bool> AppMenu;

    public NodeValueOutput<bool> ButtonYB;

    public NodeValueOutput<bool> ButtonXA;

    // Grip and Trigger are floats next to their boolean click states, and Joystick is a
    // two-component value; the remaining outputs are booleans.
    public NodeValueOutput<float> Grip;

    public NodeValueOutput<bool> GripTouch;

    public NodeValueOutput<bool> GripClick;

    public NodeValueOutput<float2> Joystick;

    public NodeValueOutput<bool> JoystickClick;

    public NodeValueOutput<float> Trigger;

    public NodeValueOutput<bool> TriggerClick;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.HPReverbController);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.HPReverbController TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Guards against double creation by throwing while an instance is cached. The instance is
    // stored before the cast, so an N it cannot convert to yields null with the node still cached.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.HPReverbController();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Anything that is not this exact runtime node type, including null, throws, and
        // TypedNodeInstance stays as it was.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.HPReverbController typedNode) {
            TypedNodeInstance = typedNode;
        }
        else {
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.HPReverbController)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Ten matches cases 0 to 9 below, and the two must change together.
    public override int NodeOutputCount => base.NodeOutputCount + 10;

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Example: if only ControllerNode's four outputs came before these, overall index 7 would
        // arrive as 3 and return Grip. Overall index 14 would fall through as 10 and leave 0
        // behind.
        var parentOutput = base.GetOutputInternal(ref index);
        if (parentOutput != null)
        {
            return parentOutput;
        }

        switch (index)
        {
            case 0: return AppMenu;
            case 1: return ButtonYB;
            case 2: return ButtonXA;
            case 3: return Grip;
            case 4: return GripTouch;
            case 5: return GripClick;
            case 6: return Joystick;
            case 7: return JoystickClick;
            case 8: return Trigger;
            case 9: return TriggerClick;
            default:
                index -= 10;
                return null;
        }
    }


    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        AppMenu = new NodeValueOutput<bool>();
        ButtonYB = new NodeValueOutput<bool>();
        ButtonXA = new NodeValueOutput<bool>();
        Grip = new NodeValueOutput<float>();
        GripTouch = new NodeValueOutput<bool>();
        GripClick = new NodeValueOutput<bool>();
        Joystick = new NodeValueOutput<float2>();
        JoystickClick = new NodeValueOutput<bool>();
        Trigger = new NodeValueOutput<float>();
        TriggerClick = new NodeValueOutput<bool>();
    }

    // Positions 0 to 8 follow the base and ControllerNode members, and 9 to 18 follow the field
    // order above. Adding a field means renumbering every case after it.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return User;
            case 4: return Node;
            case 5: return IsActive;
            case 6: return Type;
            case 7: return BatteryLevel;
            case 8: return IsBatteryCharging;
            case 9: return AppMenu;
            case 10: return ButtonYB;
            case 11: return ButtonXA;
            case 12: return Grip;
            case 13: return GripTouch;
            case 14: return GripClick;
            case 15: return Joystick;
            case 16: return JoystickClick;
            case 17: return Trigger;
            case 18: return TriggerClick;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static HPReverbController __New()
    {
        return new HPReverbController();
    }
}
