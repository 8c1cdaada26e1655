/*
 * Describes a ProtoFlux node for the engine's data model: one input that references another node's
 * ulong value output, and sixty-four bool value outputs named Bit0 through Bit63. Evaluation
 * belongs to the runtime type ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ulong. This
 * class builds that runtime node through Instantiate or takes one over through
 * AssociateInstanceInternal, and holds it in TypedNodeInstance until ClearInstance. Slot lookups
 * share one running index passed by reference: the base class consumes its slots first, and the
 * rest maps onto Integer or onto the Bit outputs in order. GetSyncMember lists the same members
 * after three base members, and nothing in the class assigns them before InitializeSyncMembers
 * runs.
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
/// Data-model half of the node, derived from VoidNode over the execution context; members not
/// declared here are inherited from VoidNode.
/// </summary>
[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ExtractBits_ulong : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	/// <summary>
	/// Refers to another node's ulong value output rather than holding a number. It is this class's
	/// only input slot (slot 0) and sync member 3.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<ulong>> Integer;

	/// <summary>
	/// Bit0 begins the output list: Bit n is output slot n of this class and sync index n + 4, so
	/// Bit0 is sync index 4.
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
	/// Bit32 starts the upper half of the outputs. It is output slot 32 and sync index 36, and the
	/// run continues in step up to Bit63 at output slot 63 and sync index 67.
	/// </summary>
	public NodeValueOutput<bool> Bit32;

	public NodeValueOutput<bool> Bit33;

	public NodeValueOutput<bool> Bit34;

	public NodeValueOutput<bool> Bit35;

	public NodeValueOutput<bool> Bit36;

	public NodeValueOutput<bool> Bit37;

	public NodeValueOutput<bool> Bit38;

	public NodeValueOutput<bool> Bit39;

	public NodeValueOutput<bool> Bit40;

	public NodeValueOutput<bool> Bit41;

	public NodeValueOutput<bool> Bit42;

	public NodeValueOutput<bool> Bit43;

	public NodeValueOutput<bool> Bit44;

	public NodeValueOutput<bool> Bit45;

	public NodeValueOutput<bool> Bit46;

	public NodeValueOutput<bool> Bit47;

	public NodeValueOutput<bool> Bit48;

	public NodeValueOutput<bool> Bit49;

	public NodeValueOutput<bool> Bit50;

	public NodeValueOutput<bool> Bit51;

	public NodeValueOutput<bool> Bit52;

	public NodeValueOutput<bool> Bit53;

	public NodeValueOutput<bool> Bit54;

	public NodeValueOutput<bool> Bit55;

	public NodeValueOutput<bool> Bit56;

	public NodeValueOutput<bool> Bit57;

	public NodeValueOutput<bool> Bit58;

	public NodeValueOutput<bool> Bit59;

	public NodeValueOutput<bool> Bit60;

	public NodeValueOutput<bool> Bit61;

	public NodeValueOutput<bool> Bit62;

	public NodeValueOutput<bool> Bit63;

	/// <summary>
	/// Identifies the runtime node type represented here; Instantiate constructs this type and
	/// AssociateInstanceInternal accepts only this type.
	/// </summary>
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ulong);

	/// <summary>
	/// Holds the runtime node once one is created or adopted, and null before that or after
	/// ClearInstance. Only this class can set it.
	/// </summary>
	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ulong TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Refuses to run twice: if a runtime node is already held, it throws InvalidOperationException
	/// until ClearInstance is called. The new node is assigned before the `as` conversion, so when
	/// N is incompatible the caller gets null although TypedNodeInstance is populated.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ulong extractBits_ulong = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ulong();
		TypedNodeInstance = extractBits_ulong;
		return extractBits_ulong as N;
	}

	/// <summary>
	/// Accepts only a runtime node of the matching type. Null or any other type falls through to
	/// ArgumentException without touching TypedNodeInstance.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ulong typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ulong));
	}

	/// <summary>
	/// Releases the runtime node, which makes a new Instantiate call legal again.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The base count plus one for Integer. GetInputInternal recognises exactly one slot of its
	/// own, and the two must agree.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// The base count plus the 64 Bit outputs. It has to match the 64 cases in GetOutputInternal,
	/// or callers that count outputs would ask for slots that return null.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 64;

	/// <summary>
	/// The base class sees the index first and, when it declines, leaves an index relative to this
	/// class. A remaining 0 returns Integer. Otherwise the index drops by 1 and null is returned,
	/// so a remaining 4 comes back as 3 for whoever continues the search.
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
	/// After the base class declines, an index in 0 to 63 selects the Bit output of the same
	/// number; for example, 37 gives Bit37. A larger value is reduced by 64 and null is returned,
	/// so 70 leaves index at 6.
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
		case 32:
			return Bit32;
		case 33:
			return Bit33;
		case 34:
			return Bit34;
		case 35:
			return Bit35;
		case 36:
			return Bit36;
		case 37:
			return Bit37;
		case 38:
			return Bit38;
		case 39:
			return Bit39;
		case 40:
			return Bit40;
		case 41:
			return Bit41;
		case 42:
			return Bit42;
		case 43:
			return Bit43;
		case 44:
			return Bit44;
		case 45:
			return Bit45;
		case 46:
			return Bit46;
		case 47:
			return Bit47;
		case 48:
			return Bit48;
		case 49:
			return Bit49;
		case 50:
			return Bit50;
		case 51:
			return Bit51;
		case 52:
			return Bit52;
		case 53:
			return Bit53;
		case 54:
			return Bit54;
		case 55:
			return Bit55;
		case 56:
			return Bit56;
		case 57:
			return Bit57;
		case 58:
			return Bit58;
		case 59:
			return Bit59;
		case 60:
			return Bit60;
		case 61:
			return Bit61;
		case 62:
			return Bit62;
		case 63:
			return Bit63;
		default:
			index -= 64;
			return null;
		}
	}

	/// <summary>
	/// Display name of the node.
	/// </summary>
	public override string NodeName => "Extract Bits ulong";

	public ExtractBits_ulong()
	{
	}

	/// <summary>
	/// Runs the base initialisation first, then creates Integer and every one of the 64 outputs.
	/// The constructor is empty, so these fields are assigned here and nowhere else in the class.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Integer = new global::FrooxEngine.SyncRef<INodeValueOutput<ulong>>();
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
		Bit32 = new NodeValueOutput<bool>();
		Bit33 = new NodeValueOutput<bool>();
		Bit34 = new NodeValueOutput<bool>();
		Bit35 = new NodeValueOutput<bool>();
		Bit36 = new NodeValueOutput<bool>();
		Bit37 = new NodeValueOutput<bool>();
		Bit38 = new NodeValueOutput<bool>();
		Bit39 = new NodeValueOutput<bool>();
		Bit40 = new NodeValueOutput<bool>();
		Bit41 = new NodeValueOutput<bool>();
		Bit42 = new NodeValueOutput<bool>();
		Bit43 = new NodeValueOutput<bool>();
		Bit44 = new NodeValueOutput<bool>();
		Bit45 = new NodeValueOutput<bool>();
		Bit46 = new NodeValueOutput<bool>();
		Bit47 = new NodeValueOutput<bool>();
		Bit48 = new NodeValueOutput<bool>();
		Bit49 = new NodeValueOutput<bool>();
		Bit50 = new NodeValueOutput<bool>();
		Bit51 = new NodeValueOutput<bool>();
		Bit52 = new NodeValueOutput<bool>();
		Bit53 = new NodeValueOutput<bool>();
		Bit54 = new NodeValueOutput<bool>();
		Bit55 = new NodeValueOutput<bool>();
		Bit56 = new NodeValueOutput<bool>();
		Bit57 = new NodeValueOutput<bool>();
		Bit58 = new NodeValueOutput<bool>();
		Bit59 = new NodeValueOutput<bool>();
		Bit60 = new NodeValueOutput<bool>();
		Bit61 = new NodeValueOutput<bool>();
		Bit62 = new NodeValueOutput<bool>();
		Bit63 = new NodeValueOutput<bool>();
	}

	/// <summary>
	/// Flat numbering of sync members: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Integer, then
	/// Bit0 to Bit63 at 4 to 67. For example, index 40 gives Bit36 and index 67 gives Bit63. Index
	/// 68 or any negative index throws ArgumentOutOfRangeException. Changing the order shifts the
	/// member that each later index refers to.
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
			36 => Bit32, 
			37 => Bit33, 
			38 => Bit34, 
			39 => Bit35, 
			40 => Bit36, 
			41 => Bit37, 
			42 => Bit38, 
			43 => Bit39, 
			44 => Bit40, 
			45 => Bit41, 
			46 => Bit42, 
			47 => Bit43, 
			48 => Bit44, 
			49 => Bit45, 
			50 => Bit46, 
			51 => Bit47, 
			52 => Bit48, 
			53 => Bit49, 
			54 => Bit50, 
			55 => Bit51, 
			56 => Bit52, 
			57 => Bit53, 
			58 => Bit54, 
			59 => Bit55, 
			60 => Bit56, 
			61 => Bit57, 
			62 => Bit58, 
			63 => Bit59, 
			64 => Bit60, 
			65 => Bit61, 
			66 => Bit62, 
			67 => Bit63, 
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a new instance with no runtime node attached;
	/// InitializeSyncMembers, not this method, assigns the fields.
	/// </summary>
	public static ExtractBits_ulong __New()
	{
		return new ExtractBits_ulong();
	}
}
