/*
 * Keeps the engine-side, synchronized form of a ProtoFlux action node and links it to one runtime
 * node object of the matching type. Its three inputs (user, side, pop-off flag) and two impulse
 * outputs are references to other nodes' outputs and operations, created in InitializeSyncMembers
 * and found by index through GetInputInternal, GetImpulseInternal and GetSyncMember. Instantiate
 * creates the runtime node and AssociateInstanceInternal adopts an existing one. ClearInstance
 * drops the link so Instantiate can run again.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools;

[global::Elements.Data.OldTypeNameAttribute("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tooltips.DequipTooltip")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Tools" })]
public class DequipTool : ActionNode<FrooxEngineContext>
{
	// Each input refers to another node's output rather than storing a value: User reads an object
	// output, while Side and PopOff read value outputs.
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.User>> User;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Renderite.Shared.Chirality>> Side;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>> PopOff;
	// Each impulse field refers to an operation to continue to. Which of the two runs is decided
	// by the runtime node, not here.
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation> OnDequipped;
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation> OnDequipFail;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.DequipTool);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.DequipTool TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node is allowed per wrapper, so a second call before ClearInstance
		// throws. The cast uses as, so a mismatched N returns null even though the node is still
		// stored.
		if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.DequipTool();
		this.TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.DequipTool typedNode)
		{
			this.TypedNodeInstance = typedNode;
			return;
		}
		// Any other node type is rejected, so TypedNodeInstance is either null or the matching
		// runtime type.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.DequipTool));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	public override int NodeImpulseCount => base.NodeImpulseCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs are resolved first. Once base returns null, index counts from this
		// class's three inputs, so 0 is User, 1 is Side and 2 is PopOff.
		var __tmp = base.GetInputInternal(ref index);
		if (__tmp != null) return __tmp;
		switch (index)
		{
			case 0: return this.User;
			case 1: return this.Side;
			case 2: return this.PopOff;
		}
		// On a miss, this class's count is subtracted so the caller sees the index relative to
		// what follows. For example, an index of 5 returns null and leaves 2.
		index -= 3;
		return null;
	}

	protected override global::FrooxEngine.ISyncRef GetImpulseInternal(ref int index)
	{
		var __tmp = base.GetImpulseInternal(ref index);
		if (__tmp != null) return __tmp;
		switch (index)
		{
			case 0: return this.OnDequipped;
			case 1: return this.OnDequipFail;
		}
		// Impulses follow the same rule: index 1 selects OnDequipFail, and index 3 returns null
		// and leaves 1.
		index -= 2;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Assigns through the readonly field after base setup. Until this runs, every field here
		// is null.
		Unsafe.AsRef(in this.User) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.User>>();
		Unsafe.AsRef(in this.Side) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Renderite.Shared.Chirality>>();
		Unsafe.AsRef(in this.PopOff) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<bool>>();
		Unsafe.AsRef(in this.OnDequipped) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation>();
		Unsafe.AsRef(in this.OnDequipFail) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeOperation>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.User;
			case 4: return this.Side;
			case 5: return this.PopOff;
			case 6: return this.OnDequipped;
			case 7: return this.OnDequipFail;
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.DequipTool __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.DequipTool();
	}
}
