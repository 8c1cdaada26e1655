/*
 * Describes a ProtoFlux node for the engine's data model: one input that references another node's
 * uint value output, and thirty-two bool value outputs named Bit0 through Bit31. The evaluation
 * itself belongs to the separate runtime type
 * ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_uint. This class either creates that
 * runtime node through Instantiate or adopts one through AssociateInstanceInternal, and keeps it
 * in TypedNodeInstance until ClearInstance drops it. Input and output lookups pass a running index
 * by reference: the base class claims its own slots first, and whatever remains is mapped onto
 * Integer or onto the Bit outputs in declaration order. GetSyncMember numbers the same members
 * after three base members, and the fields hold null until InitializeSyncMembers assigns them.
 */
using Elements.Data;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.CommonAvatar;
using FrooxEngine.LogiX;
using FrooxEngine.LogiX.Actions;
using FrooxEngine.LogiX.Animation;
using FrooxEngine.LogiX.Assets;
using FrooxEngine.LogiX.Audio;
using FrooxEngine.LogiX.Avatar;
using FrooxEngine.LogiX.Blend_Shapes;
using FrooxEngine.LogiX.Display.RadiantUI_Panel;
using FrooxEngine.LogiX.Grabbables;
using FrooxEngine.LogiX.Input;
using FrooxEngine.LogiX.ProgramFlow;
using FrooxEngine.LogiX.UserInterface;
using FrooxEngine.LogiX.WorldModel;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Actions;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Collections;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Audio;
using ProtoFlux.Nodes.Avatar;
using ProtoFlux.Nodes.Core.Actions;
using ProtoFlux.Nodes.DevCreateNewForm;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using ProtoFlux.Nodes.FrooxEngine.Avatar;
using ProtoFlux.Nodes.FrooxEngine.Avatar.AvatarPose;
using ProtoFlux.Nodes.FrooxEngine.BehaviourTree;
using ProtoFlux.Nodes.FrooxEngine.Bool;
using ProtoFlux.Nodes.FrooxEngine.Color;
using ProtoFlux.Nodes.FrooxEngine.Common;
using ProtoFlux.Nodes.FrooxEngine.Debugging;
using ProtoFlux.Nodes.FrooxEngine.DevCreateNewForm;
using ProtoFlux.Nodes.FrooxEngine.Dynamics;
using ProtoFlux.Nodes.FrooxEngine.Grabbables;
using ProtoFlux.Nodes.FrooxEngine.Grabbables.Gestures;
using ProtoFlux.Nodes.FrooxEngine.Grabbables.HandPose;
using ProtoFlux.Nodes.FrooxEngine.Input;
using ProtoFlux.Nodes.FrooxEngine.InputInterface;
using ProtoFlux.Nodes.FrooxEngine.Interaction;
using ProtoFlux.Nodes.FrooxEngine.Interaction.Raycast;
using ProtoFlux.Nodes.FrooxEngine.LiteDB;
using ProtoFlux.Nodes.FrooxEngine.LiteDB.Queryable;
using ProtoFlux.Nodes.FrooxEngine.Math;
using ProtoFlux.Nodes.FrooxEngine.Object;
using ProtoFlux.Nodes.FrooxEngine.PhysicalLocomotion;
using ProtoFlux.Nodes.FrooxEngine.Strings;
using ProtoFlux.Nodes.FrooxEngine.Strings.Formatting;
using ProtoFlux.Nodes.FrooxEngine.Strings.Parsing;
using ProtoFlux.Nodes.FrooxEngine.Task;
using ProtoFlux.Nodes.FrooxEngine.TimeAndSpace;
using ProtoFlux.Nodes.FrooxEngine.UIX;
using ProtoFlux.Nodes.FrooxEngine.ValueTypes;
using ProtoFlux.Nodes.FrooxEngine.ValueTypes.Math_Expression;
using ProtoFlux.Nodes.FrooxEngine.Video;
using ProtoFlux.Nodes.FrooxEngine.Video._2DCamera;
using ProtoFlux.Nodes.FrooxEngine.VirtualKeyboard;
using ProtoFlux.Nodes.FrooxEngine.WebRequests;
using ProtoFlux.Nodes.FrooxEngine.WebRequests._2DCamera;
using Renderite.Shared;
using System.ComponentModel;
using System.Net.Mail;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

/// <summary>
/// Data-model half of the node, built on VoidNode over the execution context; every member not
/// declared below comes from VoidNode.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ExtractBits_uint : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	/// <summary>
	/// Holds a reference to another node's uint value output, not a value. It is input slot 0 of
	/// this class and sync member 3.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<uint>> Integer;

	/// <summary>
	/// Bit0 through Bit31 are output slots 0 to 31 of this class in that order, and sync members 4
	/// to 35, so Bit n always sits at sync index n + 4.
	/// </summary>
	public NodeValueOutput<bool> Bit0;

	public NodeValueOutput<bool> Bit1;

	public NodeValueOutput<bool> Bit2;

	public NodeValueOutput<bool> Bit3;

	public NodeValueOutput<bool> Bit4;

	public NodeValueOutput<bool> Bit5;

	public NodeValueOutput<bool> Bit6;

	public NodeValueOutput<bool> Bit7;

	public NodeValueOutput<bool> Bit8;

	public NodeValueOutput<bool> Bit9;

	public NodeValueOutput<bool> Bit10;

	public NodeValueOutput<bool> Bit11;

	public NodeValueOutput<bool> Bit12;

	public NodeValueOutput<bool> Bit13;

	public NodeValueOutput<bool> Bit14;

	public NodeValueOutput<bool> Bit15;

	public NodeValueOutput<bool> Bit16;

	public NodeValueOutput<bool> Bit17;

	public NodeValueOutput<bool> Bit18;

	public NodeValueOutput<bool> Bit19;

	public NodeValueOutput<bool> Bit20;

	public NodeValueOutput<bool> Bit21;

	public NodeValueOutput<bool> Bit22;

	public NodeValueOutput<bool> Bit23;

	public NodeValueOutput<bool> Bit24;

	public NodeValueOutput<bool> Bit25;

	public NodeValueOutput<bool> Bit26;

	public NodeValueOutput<bool> Bit27;

	public NodeValueOutput<bool> Bit28;

	public NodeValueOutput<bool> Bit29;

	public NodeValueOutput<bool> Bit30;

	public NodeValueOutput<bool> Bit31;

	/// <summary>
	/// Names the runtime node type that this data-model node stands for; it is the same type that
	/// Instantiate builds and AssociateInstanceInternal accepts.
	/// </summary>
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_uint);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance. The private setter keeps the writers inside this class.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_uint TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node only once: a second call with no ClearInstance in between throws
	/// InvalidOperationException. The instance is stored before the `as` cast, so if N cannot hold
	/// it the method returns null while TypedNodeInstance is still set.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_uint extractBits_uint = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_uint();
		TypedNodeInstance = extractBits_uint;
		return extractBits_uint as N;
	}

	/// <summary>
	/// Adopts an existing runtime node. A null node or one of another type fails the pattern match
	/// and throws ArgumentException, which leaves TypedNodeInstance as it was.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_uint typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_uint));
	}

	/// <summary>
	/// Drops the runtime node, so a later Instantiate call no longer throws.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the single Integer input to the base count. It has to stay in step with
	/// GetInputInternal, which recognises exactly one extra slot.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Adds the 32 bit outputs to the base count. It must match the 32 cases handled in
	/// GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 32;

	/// <summary>
	/// Resolves an input by a running index, with the base class answering first. When the base
	/// returns null, the remaining index is relative to this class. A remaining 0 yields Integer.
	/// Any other value is reduced by 1 and null is returned so an outer caller can keep counting;
	/// for example, a remaining 3 leaves index at 2.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Integer;
		}
		index -= 1;
		return null;
	}

	/// <summary>
	/// Uses the same running-index scheme for outputs. After the base declines, an index from 0 to
	/// 31 returns the matching Bit output, so 5 gives Bit5. Anything else is reduced by 32 and null
	/// is returned; for example, 40 leaves index at 8.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		switch (index)
		{
		case 0:
			return Bit0;
		case 1:
			return Bit1;
		case 2:
			return Bit2;
		case 3:
			return Bit3;
		case 4:
			return Bit4;
		case 5:
			return Bit5;
		case 6:
			return Bit6;
		case 7:
			return Bit7;
		case 8:
			return Bit8;
		case 9:
			return Bit9;
		case 10:
			return Bit10;
		case 11:
			return Bit11;
		case 12:
			return Bit12;
		case 13:
			return Bit13;
		case 14:
			return Bit14;
		case 15:
			return Bit15;
		case 16:
			return Bit16;
		case 17:
			return Bit17;
		case 18:
			return Bit18;
		case 19:
			return Bit19;
		case 20:
			return Bit20;
		case 21:
			return Bit21;
		case 22:
			return Bit22;
		case 23:
			return Bit23;
		case 24:
			return Bit24;
		case 25:
			return Bit25;
		case 26:
			return Bit26;
		case 27:
			return Bit27;
		case 28:
			return Bit28;
		case 29:
			return Bit29;
		case 30:
			return Bit30;
		case 31:
			return Bit31;
		default:
			index -= 32;
			return null;
		}
	}

	public override string NodeName => "Extract Bits uint";

	public ExtractBits_uint()
	{
	}

	/// <summary>
	/// Calls the base first so its members exist, then creates the input reference and each of the
	/// 32 outputs. The constructor body is empty, so this is the only place in the class that
	/// assigns these fields.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Integer = new global::FrooxEngine.SyncRef<INodeValueOutput<uint>>();
		Bit0 = new NodeValueOutput<bool>();
		Bit1 = new NodeValueOutput<bool>();
		Bit2 = new NodeValueOutput<bool>();
		Bit3 = new NodeValueOutput<bool>();
		Bit4 = new NodeValueOutput<bool>();
		Bit5 = new NodeValueOutput<bool>();
		Bit6 = new NodeValueOutput<bool>();
		Bit7 = new NodeValueOutput<bool>();
		Bit8 = new NodeValueOutput<bool>();
		Bit9 = new NodeValueOutput<bool>();
		Bit10 = new NodeValueOutput<bool>();
		Bit11 = new NodeValueOutput<bool>();
		Bit12 = new NodeValueOutput<bool>();
		Bit13 = new NodeValueOutput<bool>();
		Bit14 = new NodeValueOutput<bool>();
		Bit15 = new NodeValueOutput<bool>();
		Bit16 = new NodeValueOutput<bool>();
		Bit17 = new NodeValueOutput<bool>();
		Bit18 = new NodeValueOutput<bool>();
		Bit19 = new NodeValueOutput<bool>();
		Bit20 = new NodeValueOutput<bool>();
		Bit21 = new NodeValueOutput<bool>();
		Bit22 = new NodeValueOutput<bool>();
		Bit23 = new NodeValueOutput<bool>();
		Bit24 = new NodeValueOutput<bool>();
		Bit25 = new NodeValueOutput<bool>();
		Bit26 = new NodeValueOutput<bool>();
		Bit27 = new NodeValueOutput<bool>();
		Bit28 = new NodeValueOutput<bool>();
		Bit29 = new NodeValueOutput<bool>();
		Bit30 = new NodeValueOutput<bool>();
		Bit31 = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// Maps a flat index to sync members: 0 to 2 are base members, 3 is Integer, and 4 to 35 are
	/// Bit0 to Bit31, so index 10 gives Bit6. Any other index, such as 36 or -1, throws
	/// ArgumentOutOfRangeException. Inserting or reordering an entry changes which member every
	/// later index names.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Integer, 
			4 => Bit0, 
			5 => Bit1, 
			6 => Bit2, 
			7 => Bit3, 
			8 => Bit4, 
			9 => Bit5, 
			10 => Bit6, 
			11 => Bit7, 
			12 => Bit8, 
			13 => Bit9, 
			14 => Bit10, 
			15 => Bit11, 
			16 => Bit12, 
			17 => Bit13, 
			18 => Bit14, 
			19 => Bit15, 
			20 => Bit16, 
			21 => Bit17, 
			22 => Bit18, 
			23 => Bit19, 
			24 => Bit20, 
			25 => Bit21, 
			26 => Bit22, 
			27 => Bit23, 
			28 => Bit24, 
			29 => Bit25, 
			30 => Bit26, 
			31 => Bit27, 
			32 => Bit28, 
			33 => Bit29, 
			34 => Bit30, 
			35 => Bit31, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a fresh instance through the empty parameterless constructor.
	/// TypedNodeInstance starts out null, so Instantiate may be called on the result.
	/// </summary>
	public static ExtractBits_uint __New()
	{
		return new ExtractBits_uint();
	}
}
