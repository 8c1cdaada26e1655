/*
 * Declares eight value outputs, six bool, one float and one float2 pair, and binds them to one
 * runtime ViveController node. The outputs follow the shared controller members supplied by
 * ControllerNode. GetOutputInternal answers base indices first and then maps the remainder onto
 * these fields. GetSyncMember numbers them from 9, after three component and six controller
 * members. The output count, both switches and InitializeSyncMembers all list the outputs in the
 * same order.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Controllers" })]
public class ViveController : ControllerNode<global::FrooxEngine.ViveController, global::FrooxEngine.ViveControllerProxy>
{
	// Grip and App are bool flags, Trigger is a float, and Touchpad is a float2; the other four
	// outputs are bool.
	public NodeValueOutput<bool> Grip;
	public NodeValueOutput<bool> App;
	public NodeValueOutput<float> Trigger;
	public NodeValueOutput<bool> TriggerHair;
	public NodeValueOutput<bool> TriggerClick;
	public NodeValueOutput<global::Elements.Core.float2> Touchpad;
	public NodeValueOutput<bool> TouchpadTouch;
	public NodeValueOutput<bool> TouchpadClick;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.ViveController);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.ViveController TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A node already created or associated blocks Instantiate until ClearInstance resets the
		// slot.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.ViveController();
		// The stored node is kept even when the cast to N returns null.
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.ViveController typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		// A mismatched runtime node throws here, and the previous instance stays in place.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.ViveController)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 8 corresponds to the eight cases, 0 to 7, in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 8;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// The base class consumes its output indices first, so a remainder of 2 returns Trigger.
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
				return Trigger;
			case 3:
				return TriggerHair;
			case 4:
				return TriggerClick;
			case 5:
				return Touchpad;
			case 6:
				return TouchpadTouch;
			case 7:
				return TouchpadClick;
			default:
				// On a miss the eight local slots are removed, so 10 leaves as 2.
				index -= 8;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// The base members have to exist before these outputs, and the fields are null before this
		// call.
		base.InitializeSyncMembers();
		Grip = new NodeValueOutput<bool>();
		App = new NodeValueOutput<bool>();
		Trigger = new NodeValueOutput<float>();
		TriggerHair = new NodeValueOutput<bool>();
		TriggerClick = new NodeValueOutput<bool>();
		Touchpad = new NodeValueOutput<global::Elements.Core.float2>();
		TouchpadTouch = new NodeValueOutput<bool>();
		TouchpadClick = new NodeValueOutput<bool>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Local slot k is member 9 + k, for example Touchpad at slot 5 is member 14, and 17 or
		// more throws.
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
			11 => Trigger,
			12 => TriggerHair,
			13 => TriggerClick,
			14 => Touchpad,
			15 => TouchpadTouch,
			16 => TouchpadClick,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.ViveController __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.ViveController();
	}
}
