/*
 * Keeps the synchronized form of a ProtoFlux node that has no impulse flow, one input and five
 * outputs, and links it to one runtime node object of the matching type. The input refers to
 * another node's RawDataTool output, while the five hit outputs (collider, point, normal,
 * distance, triangle index) are output objects owned by this node. InitializeSyncMembers creates
 * all six members, and GetInputInternal, GetOutputInternal and GetSyncMember map indexes to them.
 * Instantiate or AssociateInstanceInternal sets the runtime node, and ClearInstance releases it.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Data;
using FrooxEngine.ProtoFlux;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools;

[global::Elements.Data.OldTypeNameAttribute("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tooltips.GetRawDataTooltipHit")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Tools" })]
public class GetRawDataToolHit : VoidNode<FrooxEngineContext>
{
	// Tool is a reference to another node's output, not a stored value.
	[global::Elements.Data.OldName("Tooltip")]
	public readonly global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.RawDataTool>> Tool;
	// Unlike the input, these outputs are owned here, so other nodes hold references to them.
	public readonly NodeObjectOutput<global::FrooxEngine.ICollider> HitCollider;
	public readonly NodeValueOutput<global::Elements.Core.float3> HitPoint;
	public readonly NodeValueOutput<global::Elements.Core.float3> HitNormal;
	public readonly NodeValueOutput<float> HitDistance;
	public readonly NodeValueOutput<int> HitTriangleIndex;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetRawDataToolHit);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetRawDataToolHit TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => this.TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node already exists. A mismatched N yields null from the as cast,
		// but the node is kept.
		if (this.TypedNodeInstance != null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetRawDataToolHit();
		this.TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetRawDataToolHit typedNode)
		{
			this.TypedNodeInstance = typedNode;
			return;
		}
		// Rejects any other node type, so TypedNodeInstance stays null or correctly typed.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetRawDataToolHit));
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeOutputCount => base.NodeOutputCount + 5;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs come first. After a base miss, index 0 is Tool.
		var __tmp = base.GetInputInternal(ref index);
		if (__tmp != null) return __tmp;
		switch (index)
		{
			case 0: return this.Tool;
		}
		// On a miss, one is subtracted, so an index of 2 returns null and leaves 1.
		index -= 1;
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Outputs use the same chaining. After a base miss, 0 is HitCollider and 4 is
		// HitTriangleIndex.
		var __tmp = base.GetOutputInternal(ref index);
		if (__tmp != null) return __tmp;
		switch (index)
		{
			case 0: return this.HitCollider;
			case 1: return this.HitPoint;
			case 2: return this.HitNormal;
			case 3: return this.HitDistance;
			case 4: return this.HitTriangleIndex;
		}
		// On a miss, five is subtracted: 6 returns null and leaves 1.
		index -= 5;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// Creates the input reference and the five owned outputs after base setup. Before this,
		// all six fields are null.
		base.InitializeSyncMembers();
		Unsafe.AsRef(in this.Tool) = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<global::FrooxEngine.RawDataTool>>();
		Unsafe.AsRef(in this.HitCollider) = new NodeObjectOutput<global::FrooxEngine.ICollider>();
		Unsafe.AsRef(in this.HitPoint) = new NodeValueOutput<global::Elements.Core.float3>();
		Unsafe.AsRef(in this.HitNormal) = new NodeValueOutput<global::Elements.Core.float3>();
		Unsafe.AsRef(in this.HitDistance) = new NodeValueOutput<float>();
		Unsafe.AsRef(in this.HitTriangleIndex) = new NodeValueOutput<int>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			// Indexes 0 to 2 are inherited, then Tool at 3 and the outputs at 4 to 8 in
			// declaration order. Any other index throws.
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Tool;
			case 4: return this.HitCollider;
			case 5: return this.HitPoint;
			case 6: return this.HitNormal;
			case 7: return this.HitDistance;
			case 8: return this.HitTriangleIndex;
			default: throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetRawDataToolHit __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Interaction.Tools.GetRawDataToolHit();
	}
}
