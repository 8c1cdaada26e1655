/*
 * Gives the runtime XNOR_Bool4 node a component form with two bool4 inputs, A and B, created in
 * InitializeSyncMembers. GetSyncMember places them after the three base members, while
 * GetInputInternal places them after the base inputs. The runtime node is tracked in
 * TypedNodeInstance. Instantiate fills it with a new node, AssociateInstanceInternal fills it with
 * a supplied one, and ClearInstance empties it.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
[Grouping("Core.Operators.XNOR")]
public class XNOR_Bool4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool4>
{
	public override string NodeName => "XNOR";

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Bool4);

	/// <summary>
	/// Counts A and B on top of the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 2;

	public override bool? OverrideOverviewMode => true;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Bool4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeValueOutput<bool4>> A;

	public SyncRef<INodeValueOutput<bool4>> B;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Bool4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Bool4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of another type throws ArgumentException rather than being ignored, so a
		// mismatched node is never bound.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Bool4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Bool4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		default:
			// Two is subtracted so the index stays relative past this class's inputs; 2 becomes 0.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are set up before A and B, matching their order in GetSyncMember.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<bool4>>();
		B = new SyncRef<INodeValueOutput<bool4>>();
	}

	/// <summary>
	/// Index 5 or above, or a negative one, throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		3 => A, 
		4 => B, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static XNOR_Bool4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.XNOR_Bool4();
	}
}
