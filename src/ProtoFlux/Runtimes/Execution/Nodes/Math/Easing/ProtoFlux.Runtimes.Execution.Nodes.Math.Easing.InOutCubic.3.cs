/*
 * Editor-side wrapper for the float Ease-In/Out Cubic runtime node, with a single synced Time
 * input that refers to another node's float output. TypedNodeInstance holds the bound runtime node
 * from Instantiate or AssociateInstanceInternal until ClearInstance empties it. Time is exposed
 * after the inherited members, both as node input and as sync member index 3.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Grouping("Core.Math.Easing.InOutCubic")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutCubicFloat : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicFloat);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while an instance is already held; the fresh node is stored even if the cast to N
		// gives null.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicFloat();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicFloat typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutCubicFloat));
	}

	public override void ClearInstance()
	{
		// Dropping the reference is what allows Instantiate or AssociateInstanceInternal to bind a
		// new runtime node.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		// When the base returns null, index 0 here is Time. For example, index 1 becomes 0 after
		// the subtraction and null is returned.
		if (index == 0) return Time;
		index -= 1;

		return null;
	}

	public override string NodeName => "Ease-In/Out Cubic";

	public EaseInOutCubicFloat()
	{
	}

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

	// Static factory that does the same as the parameterless constructor.
	public static EaseInOutCubicFloat __New() => new EaseInOutCubicFloat();
}
