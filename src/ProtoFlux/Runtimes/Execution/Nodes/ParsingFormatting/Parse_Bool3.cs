/*
 * Presents the runtime Parse Bool3 node to the engine, with one input that references a string
 * output and two outputs, a bool3 Value and a bool IsParsed. The component keeps the runtime node
 * in TypedNodeInstance, which NodeInstance also returns. That reference is null until Instantiate
 * or AssociateInstanceInternal runs. GetInputInternal, GetOutputInternal and GetSyncMember
 * translate indices into these members in a fixed order.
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
public class Parse_Bool3 : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<string>> Str;

	public NodeValueOutput<bool3> Value;

	public NodeValueOutput<bool> IsParsed;

	// Names the runtime class that Instantiate creates and AssociateInstanceInternal accepts.
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown when a node already exists; call ClearInstance first to replace it.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool3 parse_Bool = new global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool3();
		TypedNodeInstance = parse_Bool;
		return parse_Bool as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.ParsingFormatting.Parse_Bool3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The added input is Str, which GetInputInternal returns at relative index 0.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base class is asked first so that its own inputs keep the lowest indices; a non-null
		// answer is returned as is.
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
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
		// After the base call, 0 is Value and 1 is IsParsed; these cases must stay in step with
		// the two outputs added in NodeOutputCount.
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

	public override string NodeName => "Parse Bool3";

	public Parse_Bool3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Value = new NodeValueOutput<bool3>();
		IsParsed = new NodeValueOutput<bool>();
	}

	// With three base members, index 3 is Str, 4 is Value and 5 is IsParsed; reordering the cases
	// changes which member each index resolves to.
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

	public static Parse_Bool3 __New()
	{
		return new Parse_Bool3();
	}
}
