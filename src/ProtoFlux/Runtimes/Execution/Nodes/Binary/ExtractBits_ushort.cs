/*
 * Describes a ProtoFlux node for the engine's data model: one input that references another node's
 * ushort value output, and sixteen bool value outputs named Bit0 through Bit15. The separate
 * runtime type ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ushort does the evaluation.
 * This class creates or adopts that runtime node and keeps it in TypedNodeInstance until
 * ClearInstance. Input and output lookups pass a running index by reference, letting the base
 * class claim its slots before this class maps the rest. GetSyncMember numbers the members after
 * three base members.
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

[global::FrooxEngine.CategoryAttribute("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class ExtractBits_ushort : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	/// <summary>
	/// Reference to another node's ushort value output, not a stored value. It is input slot 0 of
	/// this class and sync member 3.
	/// </summary>
	public global::FrooxEngine.SyncRef<INodeValueOutput<ushort>> Integer;

	/// <summary>
	/// Bit0 through Bit15 are output slots 0 to 15 in order and sync indices 4 to 19, so Bit n is
	/// at sync index n + 4.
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

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ushort);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ushort TypedNodeInstance { get; private set; }

	/// <summary>
	/// Exposes the held runtime node through the general node interface, and is null whenever
	/// TypedNodeInstance is null.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws InvalidOperationException if a runtime node is already held. Otherwise it stores a
	/// new one before the `as` cast, so an incompatible N yields null while the node is still kept.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ushort extractBits_ushort = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ushort();
		TypedNodeInstance = extractBits_ushort;
		return extractBits_ushort as N;
	}

	/// <summary>
	/// Keeps the given node only if it is the matching runtime type. Null or any other type throws
	/// ArgumentException and leaves the current value unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ushort typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ExtractBits_ushort));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// One extra input, Integer, on top of the base count, which matches the single slot that
	/// GetInputInternal handles.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 1;

	/// <summary>
	/// Sixteen extra outputs, which must match the 16 cases in GetOutputInternal.
	/// </summary>
	public override int NodeOutputCount => base.NodeOutputCount + 16;

	/// <summary>
	/// After the base class declines, a remaining 0 returns Integer. Any other index is reduced by
	/// 1 and null is returned; for example, a remaining 2 leaves index at 1.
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
	/// After the base class declines, an index from 0 to 15 returns the Bit output of the same
	/// number. Anything else is reduced by 16 and null is returned, so 20 leaves index at 4.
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
		default:
			index -= 16;
			return null;
		}
	}

	public override string NodeName => "Extract Bits ushort";

	public ExtractBits_ushort()
	{
	}

	/// <summary>
	/// Base members are created first, then Integer and the 16 outputs; until this runs, these
	/// fields hold null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Integer = new global::FrooxEngine.SyncRef<INodeValueOutput<ushort>>();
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
	}

	/// <summary>
	/// Sync indices 0 to 2 are base members, 3 is Integer, and 4 to 19 are Bit0 to Bit15, so index
	/// 9 gives Bit5. Index 20 or a negative index throws ArgumentOutOfRangeException.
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
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a fresh instance with no runtime node attached, ready for
	/// Instantiate.
	/// </summary>
	public static ExtractBits_ushort __New()
	{
		return new ExtractBits_ushort();
	}
}
