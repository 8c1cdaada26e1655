/*
 * Keeps the synchronized form of a ProtoFlux function node whose result is an ITool, computed from
 * a user input and a side input. It links to one runtime node object of the matching type, which
 * Instantiate creates or AssociateInstanceInternal adopts, and ClearInstance releases. Both inputs
 * are references to other nodes' outputs, created in InitializeSyncMembers and found by index
 * after the inherited members.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools;

[global::Elements.Data.OldTypeNameAttribute("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tooltips.GetTooltip")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Tools" })]
public class GetTool : ObjectFunctionNode<FrooxEngineContext, global::FrooxEngine.ITool>
{
	// User refers to an object output and Side to a Chirality value output.
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.User>> User;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Renderite.Shared.Chirality>> Side;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetTool);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetTool TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate before ClearInstance throws. The as cast returns null for a
		// mismatched N while still storing the node.
		if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetTool();
		this.TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetTool typedNode)
		{
			this.TypedNodeInstance = typedNode;
			return;
		}
		// Rejects other node types, so TypedNodeInstance is null or the matching type.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetTool));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs come first. After a base miss, 0 is User and 1 is Side.
		var __tmp = base.GetInputInternal(ref index);
		if (__tmp != null) return __tmp;
		switch (index)
		{
			case 0: return this.User;
			case 1: return this.Side;
		}
		// On a miss, two is subtracted: an index of 3 returns null and leaves 1.
		index -= 2;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Fills the readonly fields after base setup. Before this, they are null.
		Unsafe.AsRef(in this.User) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.User>>();
		Unsafe.AsRef(in this.Side) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Renderite.Shared.Chirality>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			// Indexes 0 to 2 are inherited, User is 3 and Side is 4. Any other index throws.
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.User;
			case 4: return this.Side;
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetTool __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetTool();
	}
}
