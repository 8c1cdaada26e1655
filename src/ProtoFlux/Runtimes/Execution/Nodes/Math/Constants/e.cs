/*
 * Wraps an input-free runtime node that yields a float and is labelled "e". It creates or attaches
 * one runtime node, holds it in TypedNodeInstance until ClearInstance, and lists only the three
 * inherited sync members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;
// ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.e
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
public class e : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.e);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.e TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws if an instance already exists. Otherwise it stores the new node and returns it cast
	// to N, which is null when the cast fails.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.e e = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.e();
		TypedNodeInstance = e;
		return e as N;
	}
	// Accepts only the wrapped runtime type; a mismatch throws without touching the stored
	// instance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.e typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.e));
	}
	// Frees the slot so Instantiate may run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override bool? OverrideOverviewMode => true;
	public override string NodeName => "e";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
	// Valid indices run from 0 to 2 for the inherited members; any other index throws.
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
	public static e __New()
	{
		return new e();
	}
}
