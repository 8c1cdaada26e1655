/*
 * Wraps an input-free runtime node that yields a float and is labelled "π/2". Its lifecycle
 * follows the shared pattern: one runtime node is created or attached and held until
 * ClearInstance, and only the three inherited sync members are listed.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;
// ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.HalfPi
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
public class HalfPi : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.HalfPi);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.HalfPi TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creating twice without clearing throws. The as-cast yields null for an N the runtime node
	// cannot be cast to.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.HalfPi halfPi = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.HalfPi();
		TypedNodeInstance = halfPi;
		return halfPi as N;
	}
	// Takes over an existing runtime node; a wrong type throws ArgumentException and the held
	// instance stays as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.HalfPi typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.HalfPi));
	}
	// Releases the held runtime node so a later Instantiate does not throw.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override bool? OverrideOverviewMode => true;
	public override string NodeName => "π/2";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
	// The index space is just 0 to 2 for the inherited members; the default branch throws for all
	// other values.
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
	public static HalfPi __New()
	{
		return new HalfPi();
	}
}
