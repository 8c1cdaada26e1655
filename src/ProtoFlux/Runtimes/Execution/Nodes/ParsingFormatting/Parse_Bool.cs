/*
 * Wraps the runtime Parse Bool node as an engine component whose input and outputs are sync
 * members: a reference to some node's string output, a bool Value output and a bool IsParsed
 * output. The component holds at most one runtime node at a time. Instantiate or
 * AssociateInstanceInternal sets it, and ClearInstance drops it. Inputs, outputs and sync members
 * are all found by index, and the base class claims the lowest indices in each list.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Nodes.Strings.Types;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using Elements.Assets;
using FrooxEngine.Cloud;
using ProtoFlux.Nodes.Cloud;
using System.Net.Mail;
using Elements.Core;
using Type = System.Type;
using Elements.Quantity;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting;

[global::FrooxEngine.GroupingAttribute("Core.Operators.Parse")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Parsing" })]
public class Parse_Bool : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	// Holds a reference to another node's string output, not a string itself; it is null until
	// InitializeSyncMembers assigns it.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;

	public NodeValueOutput<bool> Value;

	public NodeValueOutput<bool> IsParsed;

	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws, so the wrapper never swaps its
		// runtime node silently.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool parse_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool();
		TypedNodeInstance = parse_Bool;
		// TypedNodeInstance is already set at this point, so if the new node cannot be cast to N,
		// the caller gets null while the instance stays stored.
		return parse_Bool as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
		// Leaves index relative to whatever follows this class's single input: an index of 1 after
		// the base call returns null, and comes back as 0.
		index--;
		return null;
	}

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
			return Value;
		case 1:
			return IsParsed;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Parse Bool";

	public Parse_Bool()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<bool>();
		IsParsed = new NodeValueOutput<bool>();
	}

	// Positions 3 to 5 follow the three base members; any other index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Str;
		case 4:
			return Value;
		case 5:
			return IsParsed;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static Parse_Bool __New()
	{
		return new Parse_Bool();
	}
}
