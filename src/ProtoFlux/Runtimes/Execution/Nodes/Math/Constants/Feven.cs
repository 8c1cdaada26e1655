/*
 * Wraps an input-free runtime node whose output is a ulong. Unlike the float constants, it derives
 * from ObjectFunctionNode rather than ValueFunctionNode. It shows the label "7", forces overview
 * mode on, and manages one runtime instance through Instantiate, AssociateInstanceInternal and
 * ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using Elements.Core;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Constants;
// ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Feven
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Constants" })]
public class Feven : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, ulong>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Feven);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Feven TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Builds the runtime node on first call and records it. A repeat call throws until
	// ClearInstance resets the held instance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Feven feven = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Feven();
		TypedNodeInstance = feven;
		return feven as N;
	}
	// Only a runtime node of the wrapped type is accepted; anything else raises ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Feven typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Constants.Feven));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override bool? OverrideOverviewMode => true;
	// The display label is returned as a fixed string.
	public override string NodeName => "7";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}
	// Exposes just persistent, updateOrder and EnabledField at 0, 1 and 2. Other indices throw
	// because there are no inputs.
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
	public static Feven __New()
	{
		return new Feven();
	}
}
