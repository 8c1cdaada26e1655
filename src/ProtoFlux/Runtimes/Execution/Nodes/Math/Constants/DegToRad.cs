/*
 * Wraps an input-free runtime node that yields a float and is labelled "Deg 2 Rad". It creates or
 * attaches exactly one runtime node, keeps it in TypedNodeInstance until ClearInstance, and
 * reports only the three inherited sync members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;
// ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.DegToRad
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
public class DegToRad : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.DegToRad);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.DegToRad TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Refuses to create a second runtime node while one is held. Returns null when the created
	// node is not an N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.DegToRad degToRad = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.DegToRad();
		TypedNodeInstance = degToRad;
		return degToRad as N;
	}
	// Adopts a given runtime node if it has the exact wrapped type; otherwise it throws and keeps
	// the current instance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.DegToRad typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.DegToRad));
	}
	// Dropping the reference is what allows Instantiate to succeed again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override bool? OverrideOverviewMode => true;
	public override string NodeName => "Deg 2 Rad";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
	// With no fields of its own, indices 0 to 2 are the whole range; index 3 or higher throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}
	public static DegToRad __New()
	{
		return new DegToRad();
	}
}
