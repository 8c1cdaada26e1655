/*
 * Wraps a runtime ElementExists node that yields a bool from one IWorldElement reference input.
 * The wrapper keeps at most one runtime instance: Instantiate creates it,
 * AssociateInstanceInternal binds an existing one and ClearInstance releases it. Its
 * value-function base contributes three sync members, so the single reference sits at sync index 3
 * and after the inherited inputs.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/References/Elements" })]
public class ElementExists : ValueFunctionNode<FrooxEngineContext, bool>
{
	public SyncRef<INodeObjectOutput<IWorldElement>> Element;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.ElementExists);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.ElementExists TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws when an instance is already present. Otherwise the new node is stored and then cast
	// to N, giving null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.ElementExists elementExists = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.ElementExists();
		TypedNodeInstance = elementExists;
		return elementExists as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.ElementExists elementExists)
		{
			TypedNodeInstance = elementExists;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.ElementExists));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One local input. This must agree with the single index handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base has taken its share, index 0 is the Element reference.
		if (index == 0)
		{
			return Element;
		}
		// For example, an index of 1 becomes 0 here and null is returned, marking a position past
		// this class's input.
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Element = new SyncRef<INodeObjectOutput<IWorldElement>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Three inherited members come first, since there is no Next member in this base, so
		// Element is index 3 and anything else throws.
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

	// Static factory for a wrapper that has no runtime instance yet.
	public static ElementExists __New()
	{
		return new ElementExists();
	}
}
