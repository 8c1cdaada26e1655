/*
 * Editor-side wrapper for the double Ease-In/Out Exponential runtime node, with one synced Time
 * reference to another node's double output. TypedNodeInstance holds the runtime node from
 * Instantiate or AssociateInstanceInternal until ClearInstance sets it to null. Time is input 0
 * after the base inputs and sync member 3 after the three inherited members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Grouping("Core.Math.Easing.InOutExponential")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutExponentialDouble : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialDouble);

	// Hides the base property with the concrete type; NodeInstance hands out the same object typed
	// as INode.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while an instance exists. If N does not fit, the stored node still remains and
		// the caller receives null.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialDouble();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialDouble typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutExponentialDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		// Index 0 after the base inputs is Time; any other index is lowered by one and yields
		// null.
		if (index == 0) return Time;
		index -= 1;

		return null;
	}

	public override string NodeName => "Ease-In/Out Exponential";

	public EaseInOutExponentialDouble()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<double>>();
	}

	// Fixed numbering: 0 persistent, 1 updateOrder, 2 EnabledField, 3 Time. Anything else throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Time,
		_ => throw new System.ArgumentOutOfRangeException()
	};

	public static EaseInOutExponentialDouble __New() => new EaseInOutExponentialDouble();
}
