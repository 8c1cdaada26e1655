/*
 * Wraps an input-free runtime node that yields a float and is labelled "1/(π/4)". As with the
 * other constant wrappers, one runtime node is created or associated, kept until ClearInstance,
 * and only the inherited persistent, updateOrder and EnabledField members are exposed by index.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;
// ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedQuarterPi
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
public class InvertedQuarterPi : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedQuarterPi);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedQuarterPi TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creates and records the runtime node. If one is already held it throws rather than replacing
	// it, so the wrapper never tracks two nodes.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedQuarterPi invertedQuarterPi = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedQuarterPi();
		TypedNodeInstance = invertedQuarterPi;
		return invertedQuarterPi as N;
	}
	// Links to a prebuilt runtime node of the wrapped type. A node of another type throws an
	// ArgumentException naming the expected type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedQuarterPi typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedQuarterPi));
	}
	// Clearing resets the one-instance guard used by Instantiate.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override bool? OverrideOverviewMode => true;
	public override string NodeName => "1/(π/4)";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
	// No own fields are added, so index 3 and above fall to the default branch and throw.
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
	public static InvertedQuarterPi __New()
	{
		return new InvertedQuarterPi();
	}
}
