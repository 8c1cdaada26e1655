/*
 * Declares six value outputs, four bool, one float and one float2 pair, for the standard
 * controller interface, and binds them to one runtime StandardController node. Output lookup
 * defers to ControllerNode first and then maps what is left onto these fields. The sync member
 * table lists the three component members, the six controller members and then these outputs, so
 * both tables follow the declaration order.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers;

[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Devices/Controllers" })]
public class StandardController : ControllerNode<global::FrooxEngine.IStandardController, global::FrooxEngine.StandardControllerProxy>
{
	// Primary, Secondary, Grab and Menu are bool flags, Strength is a float and Axis is a float2,
	// at local output slots 0 to 5.
	public NodeValueOutput<bool> Primary;
	public NodeValueOutput<bool> Secondary;
	public NodeValueOutput<bool> Grab;
	public NodeValueOutput<bool> Menu;
	public NodeValueOutput<float> Strength;
	public NodeValueOutput<global::Elements.Core.float2> Axis;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.StandardController);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.StandardController TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This guard keeps a second created node from replacing the first until ClearInstance
		// runs.
		if (TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.StandardController();
		return TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// An instance of any other type throws an ArgumentException instead of being stored.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.StandardController typedInstance)
		{
			TypedNodeInstance = typedInstance;
			return;
		}

		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.StandardController)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The 6 must track the cases 0 to 5 in GetOutputInternal.
	public override int NodeOutputCount => base.NodeOutputCount + 6;

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Base outputs take the lowest indices, so a remainder of 5 that arrives here returns
		// Axis.
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}

		switch (index)
		{
			case 0:
				return Primary;
			case 1:
				return Secondary;
			case 2:
				return Grab;
			case 3:
				return Menu;
			case 4:
				return Strength;
			case 5:
				return Axis;
			default:
				// With 6 subtracted, a remainder of 8 is passed on as 2.
				index -= 6;
				return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Primary = new NodeValueOutput<bool>();
		Secondary = new NodeValueOutput<bool>();
		Grab = new NodeValueOutput<bool>();
		Menu = new NodeValueOutput<bool>();
		Strength = new NodeValueOutput<float>();
		Axis = new NodeValueOutput<global::Elements.Core.float2>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Outputs start at 9, so Strength, at local slot 4, is member 13, and 15 or more throws.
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
			9 => Primary,
			10 => Secondary,
			11 => Grab,
			12 => Menu,
			13 => Strength,
			14 => Axis,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.StandardController __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Input.Controllers.StandardController();
	}
}
