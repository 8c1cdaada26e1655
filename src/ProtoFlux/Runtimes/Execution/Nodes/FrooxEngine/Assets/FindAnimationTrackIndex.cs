/*
 * Describes a node that returns an int from three inputs: an Animation and two strings. It creates
 * or binds the runtime node whose type NodeType reports. Inputs are references to other nodes'
 * outputs, found by a flat index that passes through the base class first. GetSyncMember exposes
 * the same inputs after the three inherited members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using Elements.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Nodes.FrooxEngine.Assets;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Assets" })]
public class FindAnimationTrackIndex : ValueFunctionNode<FrooxEngineContext, int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FindAnimationTrackIndex);

	// Holds the typed runtime node. Instantiate sets it once, AssociateInstanceInternal may
	// replace it, and ClearInstance empties it.
	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FindAnimationTrackIndex TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Inputs 0, 1 and 2 in GetInputInternal, in declaration order. Each refers to another node's
	// output rather than holding a value.
	public SyncRef<INodeObjectOutput<global::FrooxEngine.Animation>> Animation;

	public SyncRef<INodeObjectOutput<string>> Node;

	public SyncRef<INodeObjectOutput<string>> Property;

	// A second call before ClearInstance throws rather than creating a second runtime node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FindAnimationTrackIndex typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FindAnimationTrackIndex();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FindAnimationTrackIndex typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The message names the expected type. The `?.` has no effect here, because typeof never
		// yields null.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FindAnimationTrackIndex)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay equal to the three cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return Animation;
		case 1:
			return Node;
		case 2:
			return Property;
		default:
			// Past this class's three inputs, the index is reduced by 3 so a deriving layer counts
			// from zero: 4 becomes 1 and null is returned.
			index -= 3;
			break;
		}
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Animation = new SyncRef<INodeObjectOutput<global::FrooxEngine.Animation>>();
		Node = new SyncRef<INodeObjectOutput<string>>();
		Property = new SyncRef<INodeObjectOutput<string>>();
	}

	// 3 to 5 map to Animation, Node and Property after the inherited 0–2. Anything else throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Animation, 
			4 => Node, 
			5 => Property, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Factory that builds the component without running InitializeSyncMembers itself.
	public static FindAnimationTrackIndex __New()
	{
		return new FindAnimationTrackIndex();
	}
}
