/*
 * Declares fifteen value outputs for a controller model whose type is taken from Renderite.Shared,
 * and binds them to one runtime TouchController node. The outputs are bool flags for buttons,
 * touches and clicks, floats for Grip and Trigger, and a float2 for Joystick. GetOutputInternal
 * first lets ControllerNode resolve its outputs and then numbers these from zero in declaration
 * order. GetSyncMember places them after three component members and six controller members, so
 * local slot k is member 9 + k. Every list has to keep the same order when an output changes.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Controllers" })]
public class TouchController : ControllerNode<global::FrooxEngine.TouchController, global::FrooxEngine.TouchControllerProxy>
{
	// Model is the only output whose value type comes from Renderite.Shared; the others are bool,
	// float or float2.
	public NodeValueOutput<Renderite.Shared.TouchControllerModel> Model;
	public NodeValueOutput<bool> Start;
	public NodeValueOutput<bool> ButtonYB;
	public NodeValueOutput<bool> ButtonXA;
	public NodeValueOutput<bool> ButtonYB_Touch;
	public NodeValueOutput<bool> ButtonXA_Touch;
	public NodeValueOutput<bool> ThumbRestTouch;
	// Grip and Trigger are the float outputs, and Joystick is the only float2 output in this
	// class.
	public NodeValueOutput<float> Grip;
	public NodeValueOutput<bool> GripClick;
	public NodeValueOutput<global::Elements.Core.float2> Joystick;
	public NodeValueOutput<bool> JoystickTouch;
	public NodeValueOutput<bool> JoystickClick;
	public NodeValueOutput<float> Trigger;
	public NodeValueOutput<bool> TriggerTouch;
	public NodeValueOutput<bool> TriggerClick;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.TouchController);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.TouchController TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating twice without ClearInstance throws InvalidOperationException.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.TouchController();
		// The cast to N gives null for an incompatible N, but the node remains stored.
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A runtime node of a different class throws an ArgumentException and is not stored.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.TouchController typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.TouchController)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 15 must match cases 0 to 14, or outputs after the last one would be miscounted.
	public override int NodeOutputCount => base.NodeOutputCount + 15;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// A remainder of 0 reaching the switch means the base outputs are used up and returns
		// Model.
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}

		switch (index)
		{
			case 0:
				return Model;
			case 1:
				return Start;
			case 2:
				return ButtonYB;
			case 3:
				return ButtonXA;
			case 4:
				return ButtonYB_Touch;
			case 5:
				return ButtonXA_Touch;
			case 6:
				return ThumbRestTouch;
			case 7:
				return Grip;
			case 8:
				return GripClick;
			case 9:
				return Joystick;
			case 10:
				return JoystickTouch;
			case 11:
				return JoystickClick;
			case 12:
				return Trigger;
			case 13:
				return TriggerTouch;
			case 14:
				return TriggerClick;
			default:
				// All fifteen local slots are subtracted on a miss, so 17 leaves as 2.
				index -= 15;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// The fifteen outputs are created in declaration order; until this runs, every lookup of
		// them yields null.
		base.InitializeSyncMembers();
		Model = new NodeValueOutput<Renderite.Shared.TouchControllerModel>();
		Start = new NodeValueOutput<bool>();
		ButtonYB = new NodeValueOutput<bool>();
		ButtonXA = new NodeValueOutput<bool>();
		ButtonYB_Touch = new NodeValueOutput<bool>();
		ButtonXA_Touch = new NodeValueOutput<bool>();
		ThumbRestTouch = new NodeValueOutput<bool>();
		Grip = new NodeValueOutput<float>();
		GripClick = new NodeValueOutput<bool>();
		Joystick = new NodeValueOutput<global::Elements.Core.float2>();
		JoystickTouch = new NodeValueOutput<bool>();
		JoystickClick = new NodeValueOutput<bool>();
		Trigger = new NodeValueOutput<float>();
		TriggerTouch = new NodeValueOutput<bool>();
		TriggerClick = new NodeValueOutput<bool>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// For example, Grip at local slot 7 is member 16, and indices past 23 throw.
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
			9 => Model,
			10 => Start,
			11 => ButtonYB,
			12 => ButtonXA,
			13 => ButtonYB_Touch,
			14 => ButtonXA_Touch,
			15 => ThumbRestTouch,
			16 => Grip,
			17 => GripClick,
			18 => Joystick,
			19 => JoystickTouch,
			20 => JoystickClick,
			21 => Trigger,
			22 => TriggerTouch,
			23 => TriggerClick,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.TouchController __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.TouchController();
	}
}
