/*
 * Provides a three-input interpolation node as a synchronized component. From and To reference
 * doubleQ outputs, and Lerp references a float output, so the blend weight stays single precision
 * even though the quaternions are doubles. Instantiate creates the paired runtime node of the
 * matching global ProtoFlux type, AssociateInstanceInternal adopts an existing one, and
 * ClearInstance removes the link. Input indices follow the base class's inputs in the order From,
 * To, Lerp, and sync members follow the same order after the base members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions;

/// <summary>
/// The Grouping key "Core.Math.Lerp" is shared with the floatQ variant.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Rotation" })]
[Grouping("Core.Math.Lerp")]
public class Lerp_doubleQ : ValueFunctionNode<ExecutionContext, doubleQ>
{
	public SyncRef<INodeValueOutput<doubleQ>> From;

	public SyncRef<INodeValueOutput<doubleQ>> To;

	// The weight input is a float, not a double, even though From and To are doubleQ.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_doubleQ);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_doubleQ TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Prevents a second runtime node from being created while one is still linked.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_doubleQ lerp_doubleQ = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_doubleQ();
		TypedNodeInstance = lerp_doubleQ;
		// Yields null instead of throwing when N is incompatible with the runtime node type.
		return lerp_doubleQ as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Rejects any other node type, and null, with an ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_doubleQ typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Quaternions.Lerp_doubleQ));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs beyond the base class: From, To and Lerp.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs consume their indices first, so a relative index of 0 here is From, 1 is To
		// and 2 is Lerp.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return From;
		case 1:
			return To;
		case 2:
			return Lerp;
		default:
			// Past the three local inputs, they are subtracted and null returned; a relative index
			// of 4 leaves as 1.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Lerp";

	public Lerp_doubleQ()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members are created first, then the three inputs in lookup order.
		From = new SyncRef<INodeValueOutput<doubleQ>>();
		To = new SyncRef<INodeValueOutput<doubleQ>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 2 are base members, then From, To and Lerp at 3 to 5; any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => From, 
			4 => To, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Lerp_doubleQ __New()
	{
		return new Lerp_doubleQ();
	}
}
