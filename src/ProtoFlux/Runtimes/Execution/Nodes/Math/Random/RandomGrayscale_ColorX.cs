/*
 * Binds a synced component to one runtime RandomGrayscale_ColorX node whose value type is colorX,
 * and adds no inputs or synced fields beyond the base. TypedNodeInstance is filled by Instantiate
 * or AssociateInstanceInternal and emptied by ClearInstance; NodeInstance returns it as an INode.
 */
using System;
using ProtoFlux.Runtimes.Execution;
using System.Runtime.CompilerServices;
using ProtoFlux.Core;
using FrooxEngine;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Random;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Random" })]
public class RandomGrayscale_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_ColorX);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_ColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_ColorX typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_ColorX();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of another type throws ArgumentException and keeps the current instance; a
		// matching node replaces it even when one is already set.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Random.RandomGrayscale_ColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Nothing is added here, so only the base members set up by the base call are synced.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// The index maps to persistent, updateOrder and EnabledField in that order; other values
	// throw.
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent, 
		1 => updateOrder, 
		2 => EnabledField, 
		_ => throw new ArgumentOutOfRangeException(), 
	};

	public static RandomGrayscale_ColorX __New() => new RandomGrayscale_ColorX();
}
