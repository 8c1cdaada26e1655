/*
 * Wraps a runtime IsLocalElement node that yields a bool from one IWorldElement reference. At most
 * one runtime instance is held. Instantiate creates it, AssociateInstanceInternal binds one made
 * elsewhere, and ClearInstance releases it. Lookups by flat index put the inherited inputs and
 * three inherited sync members before the Element reference.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/References/Elements" })]
public class IsLocalElement : ValueFunctionNode<FrooxEngineContext, bool>
{
	public SyncRef<INodeObjectOutput<IWorldElement>> Element;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsLocalElement);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsLocalElement TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Refuses to create a second instance while one is held. The stored node is returned through
	// an as cast, so an unfitting N gives null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsLocalElement isLocalElement = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsLocalElement();
		TypedNodeInstance = isLocalElement;
		return isLocalElement as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only the matching runtime type is accepted. Any other node throws and leaves the current
		// instance untouched.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsLocalElement isLocalElement)
		{
			TypedNodeInstance = isLocalElement;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsLocalElement));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input of its own. It must match the single local case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Element;
		}
		// Past this class's one input, the index drops by one and null tells the caller to keep
		// looking. For example, 4 becomes 3.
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
		// Element sits at 3, after persistent, updateOrder and EnabledField. Other indices throw.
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

	// Static factory producing a wrapper with no runtime node.
	public static IsLocalElement __New()
	{
		return new IsLocalElement();
	}
}
