/*
 * Holds the inputs of a runtime node named Slerp as synced members: a list of references to color
 * outputs and one reference to a float output. Instantiate builds the runtime node, or
 * AssociateInstanceInternal adopts an existing one. Either way it stays in TypedNodeInstance until
 * ClearInstance. InitializeSyncMembers has to run before the input lookups and GetSyncMember,
 * because those return the fields it creates.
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
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
public class MultiSlerp_Color : ValueFunctionNode<ExecutionContext, color>
{
	

	public SyncRefList<INodeValueOutput<color>> Operands;

	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType { get; } = typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Color);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Color TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call throws instead of replacing the stored instance. The result is cast with
		// as, so a caller asking for an incompatible N gets null even though the new instance has
		// already been stored.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var inst = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Color();
		this.TypedNodeInstance = inst;
		return inst as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Color typedNode) this.TypedNodeInstance = typedNode;
		else throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerp_Color)}");
	}

	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The index is passed by ref so the base can handle its own inputs first. This level then
		// owns one slot: a remaining 0 gives Lerp, while a remaining 2 gives null and leaves 1 for
		// the caller.
		var result = base.GetInputInternal(ref index);
		if (result != null) return result;
		if (index == 0) return Lerp;
		index -= 1;
		return null;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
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
		Operands = new SyncRefList<INodeValueOutput<color>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent, 
		1 => this.updateOrder, 
		2 => this.EnabledField, 
		3 => Operands, 
		4 => Lerp, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

public static MultiSlerp_Color __New() => new MultiSlerp_Color();
}
