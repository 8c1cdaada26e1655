/*
 * Binds DeltaBase to doubleQ and to one concrete runtime node, keeping at most one typed runtime
 * instance at a time. Instantiate creates that instance, AssociateInstanceInternal adopts an
 * existing one, and ClearInstance drops it. GetSyncMember exposes the inherited members by fixed
 * index.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Delta_doubleQ : DeltaBase<doubleQ>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_doubleQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_doubleQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while an instance is already held, so ClearInstance must run before a second call.
	// The new node is stored before it is returned through as, which yields null when N does not
	// fit the node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_doubleQ node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_doubleQ();
		TypedNodeInstance = node;
		return node as N;
	}

	// Unlike Instantiate, this replaces any held instance without checking. A node of any other
	// type throws ArgumentException and leaves the current instance unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_doubleQ typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Operators.Delta_doubleQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Delta";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// Indexes 0 to 2 are base members and 3 is Value, which DeltaBase's InitializeSyncMembers
	// creates; any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Delta_doubleQ __New()
	{
		return new Delta_doubleQ();
	}
}
