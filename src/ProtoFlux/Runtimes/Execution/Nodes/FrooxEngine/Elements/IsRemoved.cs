/*
 * Wraps a runtime IsRemoved node that produces a bool from a single IWorldElement reference input.
 * Instantiate creates the runtime node if none is held, AssociateInstanceInternal binds an
 * existing one, and ClearInstance detaches it. The reference is exposed as the input after the
 * inherited ones and as sync member 3.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/References/Elements" })]
public class IsRemoved : ValueFunctionNode<FrooxEngineContext, bool>
{
	public SyncRef<INodeObjectOutput<IWorldElement>> Element;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsRemoved);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsRemoved TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws when an instance already exists. The node is stored before casting, so a null result
	// for an incompatible N still leaves it attached.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsRemoved isRemoved = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsRemoved();
		TypedNodeInstance = isRemoved;
		return isRemoved as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsRemoved isRemoved)
		{
			TypedNodeInstance = isRemoved;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsRemoved));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds the single Element input, matching the lone local case below.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null base result is an inherited input and returns unchanged.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Element;
		}
		// For example, an index of 5 becomes 4 and null is returned, so a caller can continue past
		// Element.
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
		// Indices 0 to 2 are inherited members and 3 is Element. Anything else throws.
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

	// Static factory for a wrapper with no runtime node attached.
	public static IsRemoved __New()
	{
		return new IsRemoved();
	}
}
