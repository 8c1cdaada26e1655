/*
 * Wraps the runtime black-body color node as a world component that takes a float Temperature
 * input and produces a colorX. It keeps at most one runtime instance: Instantiate creates it,
 * AssociateInstanceInternal adopts it, and ClearInstance releases it. It reports type version 1.
 * When it loads data recorded at version 0, it schedules ProtoFluxVisualHelper.EnsureVisual to run
 * once loading finishes.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Color;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Colors" })]
public class BlackBodyColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
	// Reference to the float output read as the temperature. It is assigned in
	// InitializeSyncMembers and is the one extra input slot.
	public SyncRef<INodeValueOutput<float>> Temperature;

	// Compared against in Load through GetTypeVersion. Only data reporting version 0 takes the
	// upgrade branch.
	public override int Version => 1;

	public override void Load(DataTreeNode node, LoadControl control)
	{
		base.Load(node, control);
		// The visual step is deferred through OnLoaded instead of running here, so it runs after
		// the load rather than partway through it.
		if (control.GetTypeVersion<BlackBodyColorX>() == 0)
		{
			control.OnLoaded(this, delegate
			{
				ProtoFluxVisualHelper.EnsureVisual(this);
			});
		}
	}

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.BlackBodyColorX);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Color.BlackBodyColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second call while an instance is held throws and keeps the existing one.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Color.BlackBodyColorX blackBodyColorX = new global::ProtoFlux.Runtimes.Execution.Nodes.Color.BlackBodyColorX();
		TypedNodeInstance = blackBodyColorX;
		return blackBodyColorX as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Color.BlackBodyColorX blackBodyColorX = node as global::ProtoFlux.Runtimes.Execution.Nodes.Color.BlackBodyColorX;
		if (blackBodyColorX != null)
		{
			TypedNodeInstance = blackBodyColorX;
			return;
		}
		// A null node or a node of another type throws and leaves TypedNodeInstance unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Color.BlackBodyColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One above the base count, matching the single Temperature slot in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base lookup runs first and may adjust index by reference. An index of 0 left after
		// that selects Temperature.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Temperature;
		}
		// Subtracts this node's one slot before returning null. For example, an index of 2 becomes
		// 1.
		index--;
		return null;
	}

	public BlackBodyColorX()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Temperature = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 2 are base members and 3 is Temperature. Reordering shifts later indices, and any
		// other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Temperature, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static BlackBodyColorX __New()
	{
		return new BlackBodyColorX();
	}
}
