/*
 * Wraps the runtime VerticalTab node, a value function with a char result and no inputs of its
 * own. The component adds no sync members beyond the base ones, and only creates, attaches or
 * clears its single runtime node instance.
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

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters;

/// <summary>
/// Listed under the string constants category rather than the characters category used by ToUTF16.
/// </summary>
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Constants" })]
public class VerticalTab : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, char>
{
	public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.VerticalTab);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.VerticalTab TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws if a runtime node is already held; ClearInstance must run first.
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.VerticalTab verticalTab = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.VerticalTab();
		TypedNodeInstance = verticalTab;
		return verticalTab as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.VerticalTab typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Also thrown for a null node, since the type test fails for null.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters.VerticalTab)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The escaped backslash makes the title show a literal backslash and v, followed by the label
	// inside a size tag at 25%.
	public override string NodeName => "\\v<size=25%>(Vertical Tab)";

	public VerticalTab()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Nothing is added after the base members, since this class declares no input fields.
		base.InitializeSyncMembers();
	}

	// Only the three base members exist, so any index above 2 throws.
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
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static VerticalTab __New()
	{
		return new VerticalTab();
	}
}
