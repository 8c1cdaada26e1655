/*
 * Declares ten value outputs, seven bool, one float and two float2 pairs, and binds them to one
 * runtime WindowsMRController node. Output indices below the base class's count belong to
 * ControllerNode, and the remainder is mapped onto these fields in declaration order. The sync
 * member table puts them after three component members and six controller members. The output
 * count, both switches and the order of creation in InitializeSyncMembers therefore all have to
 * stay in agreement.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Controllers" })]
public class WindowsMRController : ControllerNode<global::FrooxEngine.WindowsMRController, global::FrooxEngine.WindowsMRControllerProxy>
{
	// Joystick and Touchpad are float2 pairs, Trigger is the only float, and the other seven
	// outputs are bool.
	public NodeValueOutput<bool> Grip;
	public NodeValueOutput<bool> App;
	public NodeValueOutput<global::Elements.Core.float2> Joystick;
	public NodeValueOutput<bool> JoystickClick;
	public NodeValueOutput<float> Trigger;
	public NodeValueOutput<bool> TriggerHair;
	public NodeValueOutput<bool> TriggerClick;
	public NodeValueOutput<global::Elements.Core.float2> Touchpad;
	public NodeValueOutput<bool> TouchpadTouch;
	public NodeValueOutput<bool> TouchpadClick;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.WindowsMRController);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.WindowsMRController TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Calling Instantiate on a node that already holds an instance throws until ClearInstance
		// has run.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.WindowsMRController();
		// The node stays stored even when N is not a type it converts to, in which case the result
		// is null.
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a runtime WindowsMRController is taken, and any other type throws below.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.WindowsMRController typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.WindowsMRController)}");
	}

	public override void ClearInstance()
	{
		// Clearing the reference allows a fresh Instantiate; the runtime node is not otherwise
		// touched here.
		TypedNodeInstance = null;
	}

	// The 10 must stay equal to the number of cases, 0 to 9, below.
	public override int NodeOutputCount => base.NodeOutputCount + 10;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Base outputs resolve first, and index returns reduced past them, so a remainder of 7
		// gives Touchpad.
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}

		switch (index)
		{
			case 0:
				return Grip;
			case 1:
				return App;
			case 2:
				return Joystick;
			case 3:
				return JoystickClick;
			case 4:
				return Trigger;
			case 5:
				return TriggerHair;
			case 6:
				return TriggerClick;
			case 7:
				return Touchpad;
			case 8:
				return TouchpadTouch;
			case 9:
				return TouchpadClick;
			default:
				// Subtracting the ten local slots turns a remainder of 12 into 2 for the caller.
				index -= 10;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are created first, then the ten outputs in the same order that both
		// lookups use.
		base.InitializeSyncMembers();
		Grip = new NodeValueOutput<bool>();
		App = new NodeValueOutput<bool>();
		Joystick = new NodeValueOutput<global::Elements.Core.float2>();
		JoystickClick = new NodeValueOutput<bool>();
		Trigger = new NodeValueOutput<float>();
		TriggerHair = new NodeValueOutput<bool>();
		TriggerClick = new NodeValueOutput<bool>();
		Touchpad = new NodeValueOutput<global::Elements.Core.float2>();
		TouchpadTouch = new NodeValueOutput<bool>();
		TouchpadClick = new NodeValueOutput<bool>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Joystick at local slot 2 is member 11, Touchpad at slot 7 is member 16, and indices
		// above 18 throw.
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
			9 => Grip,
			10 => App,
			11 => Joystick,
			12 => JoystickClick,
			13 => Trigger,
			14 => TriggerHair,
			15 => TriggerClick,
			16 => Touchpad,
			17 => TouchpadTouch,
			18 => TouchpadClick,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.WindowsMRController __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.WindowsMRController();
	}
}
