/*
 * Editor-side wrapper for the double Ease-In/Out Quadratic runtime node, with one synced Time
 * reference to another node's double output. Instantiate creates the runtime node and
 * AssociateInstanceInternal attaches an existing one. Either way it lands in TypedNodeInstance
 * until ClearInstance. Time follows the inherited members in both input numbering and sync-member
 * numbering.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS8625

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

[Grouping("Core.Math.Easing.InOutQuadratic")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutQuadraticDouble : ValueFunctionNode<ExecutionContext, double>
{
	public SyncRef<INodeValueOutput<double>> Time;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticDouble);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when an instance is already bound. The new node is stored before the cast, so a
		// mismatched N returns null but leaves it bound.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticDouble();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticDouble typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticDouble));
	}

	// Unbinds the runtime node so a later Instantiate no longer throws.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null) return result;
		// Reached only after the base returns null; index 0 is Time, and other values are lowered
		// by one before null is returned.
		if (index == 0) return Time;
		index -= 1;

		return null;
	}

	public override string NodeName => "Ease-In/Out Quadratic";

	public EaseInOutQuadraticDouble()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Time = new SyncRef<INodeValueOutput<double>>();
	}

	// Index 3 is Time, indices 0 to 2 are inherited, and every other index throws.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Time,
		_ => throw new System.ArgumentOutOfRangeException()
	};

	// Static factory matching the parameterless constructor.
	public static EaseInOutQuadraticDouble __New() => new EaseInOutQuadraticDouble();
}
