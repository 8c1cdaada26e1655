/*
 * Wraps an input-free runtime node that yields a float and is labelled "1/(π/2)". One runtime
 * instance is created by Instantiate or adopted by AssociateInstanceInternal and dropped by
 * ClearInstance. The node has no inputs, so only inherited sync members are reachable.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;
// ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedHalfPi
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
public class InvertedHalfPi : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedHalfPi);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedHalfPi TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// The null check makes instantiation one-shot: it throws while an instance is held, and only
	// ClearInstance reopens it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedHalfPi invertedHalfPi = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedHalfPi();
		TypedNodeInstance = invertedHalfPi;
		return invertedHalfPi as N;
	}
	// Type-checks the incoming node against the wrapped runtime class; a failed check throws and
	// nothing is assigned.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedHalfPi typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedHalfPi));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override bool? OverrideOverviewMode => true;
	// The label is plain text with the π character; it has no rich-text tags.
	public override string NodeName => "1/(π/2)";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
	// Indices 0 to 2 give persistent, updateOrder and EnabledField. The node adds nothing, so
	// index 3 already throws.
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
	public static InvertedHalfPi __New()
	{
		return new InvertedHalfPi();
	}
}
