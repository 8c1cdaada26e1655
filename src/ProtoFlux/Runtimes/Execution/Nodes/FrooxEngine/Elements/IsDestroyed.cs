/*
 * Wraps a runtime IsDestroyed node that produces a bool from a single IDestroyable reference
 * input. One runtime instance is held at a time. Instantiate creates it, AssociateInstanceInternal
 * binds a matching node, and ClearInstance clears it so that Instantiate may run again. The input
 * reference follows the inherited inputs and sits at sync index 3.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/References/Elements" })]
public class IsDestroyed : ValueFunctionNode<FrooxEngineContext, bool>
{
	public SyncRef<INodeObjectOutput<IDestroyable>> Element;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDestroyed);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDestroyed TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held. The cast to N runs after the node is stored, so a
	// mismatched N yields null yet still keeps the node attached.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDestroyed isDestroyed = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDestroyed();
		TypedNodeInstance = isDestroyed;
		return isDestroyed as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDestroyed isDestroyed)
		{
			TypedNodeInstance = isDestroyed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDestroyed));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must match the one local index answered in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs come first. A null base result leaves the index relative to this class.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Element;
		}
		// Any index past 0 is reduced by one and null is returned. For example, 2 becomes 1.
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Element = new SyncRef<INodeObjectOutput<IDestroyable>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are inherited and 3 is Element. Other values throw
		// ArgumentOutOfRangeException.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Element;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory returning a wrapper with no runtime node bound.
	public static IsDestroyed __New()
	{
		return new IsDestroyed();
	}
}
