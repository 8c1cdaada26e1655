/*
 * Keeps the synchronized form of a ProtoFlux function node with a bool result, computed from a
 * single input that refers to another node's ITool output. It links to one runtime node object of
 * the matching type, created by Instantiate or adopted by AssociateInstanceInternal, and
 * ClearInstance releases it. The input is created in InitializeSyncMembers and found by index
 * after the inherited members.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools;

[global::Elements.Data.OldTypeNameAttribute("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tooltips.IsTooltipEquipped")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Tools" })]
public class IsToolEquipped : ValueFunctionNode<FrooxEngineContext, bool>
{
	// Tool is a reference to another node's ITool output, not a stored tool.
	[global::Elements.Data.OldName("Tooltip")]
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.ITool>> Tool;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.IsToolEquipped);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.IsToolEquipped TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call before ClearInstance throws. The as cast returns null for a mismatched N,
		// while the node stays stored.
		if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.IsToolEquipped();
		this.TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.IsToolEquipped typedNode)
		{
			this.TypedNodeInstance = typedNode;
			return;
		}
		// Other node types are rejected, so TypedNodeInstance is null or the matching type.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.IsToolEquipped));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs come first. After a base miss, index 0 is Tool.
		var __tmp = base.GetInputInternal(ref index);
		if (__tmp != null) return __tmp;
		switch (index)
		{
			case 0: return this.Tool;
		}
		// On a miss, one is subtracted: an index of 2 returns null and leaves 1.
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Sets the readonly field after base setup. It is null before this runs.
		Unsafe.AsRef(in this.Tool) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.ITool>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			// Indexes 0 to 2 are inherited members and 3 is Tool. Any other index throws.
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Tool;
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.IsToolEquipped __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.IsToolEquipped();
	}
}
