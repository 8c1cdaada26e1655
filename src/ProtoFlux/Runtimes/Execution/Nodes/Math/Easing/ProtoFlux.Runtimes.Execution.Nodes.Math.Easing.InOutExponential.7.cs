/*
 * Editor-side wrapper for the float Ease-In/Out Exponential runtime node, with one synced Time
 * reference to another node's float output. The runtime node is bound by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Both input lookup and sync-member lookup
 * list Time after the members the base class provides.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Grouping("Core.Math.Easing.InOutExponential")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutExponentialFloat : ValueFunctionNode<ExecutionContext, float>
{
	// The reference to another node's float output that serves as this node's only own input.
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialFloat);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialFloat();
		TypedNodeInstance = node;
		return node as N;
	}

	// Subclass instances match too; a null node or an unrelated type throws ArgumentException,
	// leaving the previous binding unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialFloat typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input beyond the base count, answered at local index 0 by GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		if (index == 0) return Time;
		index -= 1;

		return null;
	}

	public override string NodeName => "Ease-In/Out Exponential";

	public EaseInOutExponentialFloat()
	{
	}

	// Time is created after the base members, so GetSyncMember(3) returns null before this has
	// run.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Time,
		_ => throw new System.ArgumentOutOfRangeException()
	};

	public static EaseInOutExponentialFloat __New() => new EaseInOutExponentialFloat();
}
