/*
 * Wraps a runtime IsDisposed node whose one input is a reference to a Worker output and whose
 * result is a bool. Instantiate creates the runtime node once, AssociateInstanceInternal binds an
 * existing node of this type, and ClearInstance unbinds it. The Element reference is addressed
 * after the inherited inputs and as the fourth sync member.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/References/Elements" })]
public class IsDisposed : ValueFunctionNode<FrooxEngineContext, bool>
{
	public SyncRef<INodeObjectOutput<Worker>> Element;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDisposed);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDisposed TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws if already instantiated. The new node is kept even when the cast to N gives null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDisposed isDisposed = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDisposed();
		TypedNodeInstance = isDisposed;
		return isDisposed as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDisposed isDisposed)
		{
			TypedNodeInstance = isDisposed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Elements.IsDisposed));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The inherited count plus this one Element input, which is the only case GetInputInternal
	// answers locally.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base is asked first. On null, the remaining index counts from this class's inputs.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Element;
		}
		// For example, index 3 becomes 2 and null is returned, so further lookups start after
		// Element.
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Element = new SyncRef<INodeObjectOutput<Worker>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Three inherited members, then Element at 3. Any other index throws.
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

	// Static factory for an unbound wrapper.
	public static IsDisposed __New()
	{
		return new IsDisposed();
	}
}
