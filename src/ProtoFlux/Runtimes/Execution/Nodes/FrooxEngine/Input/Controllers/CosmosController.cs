/*
 * Wraps the runtime node for one controller type. It either creates that node or adopts one built
 * elsewhere, and caches it in TypedNodeInstance. It exposes eleven button, joystick and trigger
 * outputs after the four it inherits from ControllerNode. Output lookup walks the base chain
 * before reaching the local switch. GetSyncMember lists every synchronized member, inherited ones
 * included, in one flat index order. Instantiate works once, and again only after ClearInstance
 * has reset the cache.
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
public class CosmosController : ControllerNode<global::FrooxEngine.CosmosController, global::FrooxEngine.CosmosControllerProxy>
{
    public NodeValueOutput<bool> Menu;

    public NodeValueOutput<bool> ButtonBY;

    public NodeValueOutput<bool> ButtonAX;

    public NodeValueOutput<bool> GripClick;

    public NodeValueOutput<bool> Bumper;

    // Among this class's outputs, Joystick is the only two-component value and Trigger the only
    // float; all the rest are booleans.
    public NodeValueOutput<float2> Joystick;

    public NodeValueOutput<bool> JoystickTouch;

    public NodeValueOutput<bool> JoystickClick;

    public NodeValueOutput<float> Trigger;

    public NodeValueOutput<bool> TriggerTouch;

    public NodeValueOutput<bool> TriggerClick;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.CosmosController);

    public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.CosmosController TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a runtime node is already cached, so a second call without ClearInstance fails.
    // The node is stored before the cast, so if N is a type it cannot convert to, the call returns
    // null while the instance stays cached.
    public override N Instantiate<N>() where N : class
    {
        if (TypedNodeInstance != null) {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.CosmosController();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node also fails the type pattern, so it throws the same ArgumentException and the
        // previously cached instance is left in place.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.CosmosController typedNode) {
            TypedNodeInstance = typedNode;
        }
        else {
            throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.CosmosController)}");
        }
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Eleven matches cases 0 to 10 in GetOutputInternal; changing one without the other shifts
    // every later output index.
    public override int NodeOutputCount => base.NodeOutputCount + 11;

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Example: if the chain below exposed only ControllerNode's four outputs, overall index 5
        // would arrive here as 1 and return ButtonBY. Overall index 15 would arrive as 11, miss
        // every case and leave 0 for a further subclass.
        var parentOutput = base.GetOutputInternal(ref index);
        if (parentOutput != null)
        {
            return parentOutput;
        }

        switch (index)
        {
            case 0: return Menu;
            case 1: return ButtonBY;
            case 2: return ButtonAX;
            case 3: return GripClick;
            case 4: return Bumper;
            case 5: return Joystick;
            case 6: return JoystickTouch;
            case 7: return JoystickClick;
            case 8: return Trigger;
            case 9: return TriggerTouch;
            case 10: return TriggerClick;
            default:
                index -= 11;
                return null;
        }
    }


    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Menu = new NodeValueOutput<bool>();
        ButtonBY = new NodeValueOutput<bool>();
        ButtonAX = new NodeValueOutput<bool>();
        GripClick = new NodeValueOutput<bool>();
        Bumper = new NodeValueOutput<bool>();
        Joystick = new NodeValueOutput<float2>();
        JoystickTouch = new NodeValueOutput<bool>();
        JoystickClick = new NodeValueOutput<bool>();
        Trigger = new NodeValueOutput<float>();
        TriggerTouch = new NodeValueOutput<bool>();
        TriggerClick = new NodeValueOutput<bool>();
    }

    // Indices 0 to 2 are base members, 3 to 8 are ControllerNode's members in declaration order,
    // and 9 to 19 are this class's outputs. Inserting a member anywhere shifts every later index.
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
            case 9: return Menu;
            case 10: return ButtonBY;
            case 11: return ButtonAX;
            case 12: return GripClick;
            case 13: return Bumper;
            case 14: return Joystick;
            case 15: return JoystickTouch;
            case 16: return JoystickClick;
            case 17: return Trigger;
            case 18: return TriggerTouch;
            case 19: return TriggerClick;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static CosmosController __New()
    {
        return new CosmosController();
    }
}
