/*
 * Wraps an input-free runtime node that yields a float and is labelled "1/π". Its three lifecycle
 * methods manage one runtime node held in TypedNodeInstance, and GetSyncMember exposes only the
 * members inherited from the base node.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;
// ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedPi
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
public class InvertedPi : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedPi);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedPi TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Guards against a second instance: it throws InvalidOperationException while one exists and
	// otherwise stores the new node before returning it as N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedPi invertedPi = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedPi();
		TypedNodeInstance = invertedPi;
		return invertedPi as N;
	}
	// Used when the runtime node already exists; only the exact wrapped type is stored, and any
	// other type throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedPi typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.InvertedPi));
	}
	// Must be called before Instantiate can create a fresh node.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override bool? OverrideOverviewMode => true;
	public override string NodeName => "1/π";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
	// Only the inherited trio exists here, so valid indices are 0, 1 and 2, and the rest throw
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
	public static InvertedPi __New()
	{
		return new InvertedPi();
	}
}
