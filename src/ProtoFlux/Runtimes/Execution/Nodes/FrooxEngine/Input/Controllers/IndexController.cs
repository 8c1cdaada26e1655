/*
 * Declares seventeen value outputs on top of the shared controller members from ControllerNode,
 * and binds them to one runtime IndexController node. GetOutputInternal lets the base class claim
 * the first output indices and then maps the remainder onto these fields in declaration order.
 * GetSyncMember uses a flat numbering instead: three component members, six controller members,
 * then the seventeen outputs. NodeOutputCount, both switches and InitializeSyncMembers therefore
 * have to be kept in the same order when an output is added or removed. The instance slot works
 * the same way as in the other node wrappers: it is created or associated once, and ClearInstance
 * empties it.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Controllers" })]
public class IndexController : ControllerNode<global::FrooxEngine.IndexController, global::FrooxEngine.IndexControllerProxy>
{
	// The output types are bool for the button, touch, click and press flags, float for Grip,
	// Trigger and TouchpadForce, and float2 for Joystick and Touchpad.
	public NodeValueOutput<bool> ButtonA;
	public NodeValueOutput<bool> ButtonB;
	public NodeValueOutput<bool> ButtonA_Touch;
	public NodeValueOutput<bool> ButtonB_Touch;
	public NodeValueOutput<float> Grip;
	public NodeValueOutput<bool> GripTouch;
	public NodeValueOutput<bool> GripClick;
	public NodeValueOutput<global::Elements.Core.float2> Joystick;
	public NodeValueOutput<bool> JoystickTouch;
	public NodeValueOutput<bool> JoystickClick;
	public NodeValueOutput<float> Trigger;
	public NodeValueOutput<bool> TriggerTouch;
	public NodeValueOutput<bool> TriggerClick;
	public NodeValueOutput<global::Elements.Core.float2> Touchpad;
	public NodeValueOutput<bool> TouchpadTouch;
	public NodeValueOutput<bool> TouchpadPress;
	public NodeValueOutput<float> TouchpadForce;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.IndexController);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.IndexController TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate refuses to replace an existing node; ClearInstance has to run first.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.IndexController();
		// If N is not a type the node converts to, the result is null, but the node is still kept.
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.IndexController typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		// Only a runtime IndexController is accepted, and a mismatch leaves the stored instance as
		// it was.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.IndexController)}");
	}

	public override void ClearInstance()
	{
		// This drops only the reference, which lets a later Instantiate succeed.
		TypedNodeInstance = null;
	}

	// The 17 equals the number of cases below, 0 to 16.
	public override int NodeOutputCount => base.NodeOutputCount + 17;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Outputs that the base class owns are answered first, and index comes back reduced past
		// them; a remainder of 4 then yields Grip.
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}

		switch (index)
		{
			case 0:
				return ButtonA;
			case 1:
				return ButtonB;
			case 2:
				return ButtonA_Touch;
			case 3:
				return ButtonB_Touch;
			case 4:
				return Grip;
			case 5:
				return GripTouch;
			case 6:
				return GripClick;
			case 7:
				return Joystick;
			case 8:
				return JoystickTouch;
			case 9:
				return JoystickClick;
			case 10:
				return Trigger;
			case 11:
				return TriggerTouch;
			case 12:
				return TriggerClick;
			case 13:
				return Touchpad;
			case 14:
				return TouchpadTouch;
			case 15:
				return TouchpadPress;
			case 16:
				return TouchpadForce;
			default:
				// When the remainder is past the last output, all seventeen local slots are
				// subtracted, so 20 leaves as 3.
				index -= 17;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// The fields stay null until this runs, so GetOutputInternal and GetSyncMember return null
		// entries before it.
		base.InitializeSyncMembers();
		ButtonA = new NodeValueOutput<bool>();
		ButtonB = new NodeValueOutput<bool>();
		ButtonA_Touch = new NodeValueOutput<bool>();
		ButtonB_Touch = new NodeValueOutput<bool>();
		Grip = new NodeValueOutput<float>();
		GripTouch = new NodeValueOutput<bool>();
		GripClick = new NodeValueOutput<bool>();
		Joystick = new NodeValueOutput<global::Elements.Core.float2>();
		JoystickTouch = new NodeValueOutput<bool>();
		JoystickClick = new NodeValueOutput<bool>();
		Trigger = new NodeValueOutput<float>();
		TriggerTouch = new NodeValueOutput<bool>();
		TriggerClick = new NodeValueOutput<bool>();
		Touchpad = new NodeValueOutput<global::Elements.Core.float2>();
		TouchpadTouch = new NodeValueOutput<bool>();
		TouchpadPress = new NodeValueOutput<bool>();
		TouchpadForce = new NodeValueOutput<float>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// The output at local slot k is sync member 9 + k, so Grip, at local slot 4, is member 13;
		// indices above 25 or below 0 throw.
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => User,
			4 => Node,
			5 => IsActive,
			6 => Type,
			7 => BatteryLevel,
			8 => IsBatteryCharging,
			9 => ButtonA,
			10 => ButtonB,
			11 => ButtonA_Touch,
			12 => ButtonB_Touch,
			13 => Grip,
			14 => GripTouch,
			15 => GripClick,
			16 => Joystick,
			17 => JoystickTouch,
			18 => JoystickClick,
			19 => Trigger,
			20 => TriggerTouch,
			21 => TriggerClick,
			22 => Touchpad,
			23 => TouchpadTouch,
			24 => TouchpadPress,
			25 => TouchpadForce,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.IndexController __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.IndexController();
	}
}
