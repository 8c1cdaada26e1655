/*
 * Keeps the inputs of the colorX form of the Slerp runtime node as synced members: many colorX
 * output references plus one float output reference. The wrapped runtime node comes from
 * Instantiate or from AssociateInstanceInternal and is held in TypedNodeInstance until
 * ClearInstance drops it. The input lookups and GetSyncMember hand back the fields that
 * InitializeSyncMembers creates, so that setup comes first.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Data;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation")]
[Grouping("Core.Math.MultiSlerp")]
public class MultiSlerp_ColorX : ValueFunctionNode<ExecutionContext, colorX>
{
	

	public SyncRefList<INodeValueOutput<colorX>> Operands;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType { get; } = typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_ColorX);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_ColorX TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creating twice throws, so ClearInstance must run before a fresh instance can be built.
		// Because the return uses as, a mismatched N comes back as null while the instance is
		// still kept.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_ColorX();
		this.TypedNodeInstance = inst;
		return inst as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_ColorX typedNode) this.TypedNodeInstance = typedNode;
		else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_ColorX)}");
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		var result = base.GetInputInternal(ref index);
		if (result != null) return result;
		if (index == 0) return Lerp;
		index -= 1;
		return null;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		// This mirrors the single-input lookup for lists. After the base consumes its list slots,
		// a remaining index of 0 selects Operands. Any higher index is reduced by one and null is
		// returned.
		var result = base.GetInputListInternal(ref index);
		if (result != null) return result;
		if (index == 0) return Operands;
		index -= 1;
		return null;
	}

	public override string NodeName { get; } = "Slerp";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<colorX>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	/// <summary>
	/// The slot order is fixed. The three base members come first, then Operands at 3 and Lerp at
	/// 4. Reordering the cases changes which member each index refers to, and any index outside 0
	/// to 4 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => Operands, 
		4 => Lerp, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

public static MultiSlerp_ColorX __New() => new MultiSlerp_ColorX();
}
