/*
 * Keeps the synchronized form of a ProtoFlux action node that takes a tool, a user, a side and a
 * dequip-existing flag, and continues along one of two impulse paths. It links to exactly one
 * runtime node object of the matching type, either created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance releases it. Inputs and impulses are references to
 * other nodes, built in InitializeSyncMembers and found by index, with the inherited slots
 * resolved before this class's own.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools;

[global::Elements.Data.OldTypeNameAttribute("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tooltips.EquipTooltip")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Tools" })]
public class EquipTool : ActionNode<FrooxEngineContext>
{
	// Tool refers to an object output that yields an ITool. User and Side pick the target, and
	// DequipExisting refers to a bool value output.
	[global::Elements.Data.OldName("Tooltip")]
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.ITool>> Tool;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.User>> User;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Renderite.Shared.Chirality>> Side;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> DequipExisting;
	// Both impulse fields point at operations. The choice between them is made by the runtime
	// node, not by this class.
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation> OnEquipped;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation> OnEquipFail;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.EquipTool);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.EquipTool TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call before ClearInstance throws. The as cast means a wrong N gives null, while
		// TypedNodeInstance is still set.
		if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.EquipTool();
		this.TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.EquipTool typedNode)
		{
			this.TypedNodeInstance = typedNode;
			return;
		}
		// Only the matching runtime type is accepted, which keeps TypedNodeInstance null or
		// correctly typed.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.EquipTool));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 4;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are resolved first. After a base miss, index counts from this class's four
		// inputs, for example 3 selects DequipExisting.
		var __tmp = base.GetInputInternal(ref index);
		if (__tmp != null) return __tmp;
		switch (index)
		{
			case 0: return this.Tool;
			case 1: return this.User;
			case 2: return this.Side;
			case 3: return this.DequipExisting;
		}
		// On a miss, four is subtracted so the caller sees the index relative to later members.
		// For example, 6 returns null and leaves 2.
		index -= 4;
		return null;
	}

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		var __tmp = base.GetImpulseInternal(ref index);
		if (__tmp != null) return __tmp;
		switch (index)
		{
			case 0: return this.OnEquipped;
			case 1: return this.OnEquipFail;
		}
		index -= 2;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Writes each readonly field through a reference after the base members exist. Before
		// this, the fields are null.
		Unsafe.AsRef(in this.Tool) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.ITool>>();
		Unsafe.AsRef(in this.User) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.User>>();
		Unsafe.AsRef(in this.Side) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Renderite.Shared.Chirality>>();
		Unsafe.AsRef(in this.DequipExisting) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
		Unsafe.AsRef(in this.OnEquipped) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation>();
		Unsafe.AsRef(in this.OnEquipFail) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			// Indexes 0 to 2 are inherited members, and this class's fields follow in declaration
			// order: 3 is Tool and 8 is OnEquipFail. Inserting a field shifts every later index,
			// and anything outside 0 to 8 throws.
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Tool;
			case 4: return this.User;
			case 5: return this.Side;
			case 6: return this.DequipExisting;
			case 7: return this.OnEquipped;
			case 8: return this.OnEquipFail;
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	// Returns a fresh wrapper whose TypedNodeInstance stays null until Instantiate or association
	// runs.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.EquipTool __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.EquipTool();
	}
}
