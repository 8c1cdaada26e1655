/*
 * Describes an int-returning node with a single LocaleResource input, and creates or binds its
 * runtime node. The input is found at the first index after the base class's inputs, and
 * GetSyncMember lists it as member 3 after the three inherited members.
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

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Localization" })]
public class LocaleMessageCount : ValueFunctionNode<FrooxEngineContext, int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.LocaleMessageCount);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.LocaleMessageCount TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// The one input, referring to another node's LocaleResource output.
	public SyncRef<INodeObjectOutput<LocaleResource>> Locale;

	// Refuses to create a second runtime node while one is held. The typed instance becomes the
	// result when N accepts it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.LocaleMessageCount typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.LocaleMessageCount();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Stores the given node only when it has the matching runtime type; a mismatch throws.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.LocaleMessageCount typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.LocaleMessageCount)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Base inputs take precedence. Only a null result lets the adjusted index reach the single
	// check here.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Locale;
		}
		// Index 0 was the only slot here, so anything else is reduced by one (3 becomes 2) before
		// null is returned.
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Locale = new SyncRef<INodeObjectOutput<LocaleResource>>();
	}

	// Member 3 is Locale. Indices outside 0 to 3 throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Locale, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new component with no runtime node bound.
	public static LocaleMessageCount __New()
	{
		return new LocaleMessageCount();
	}
}
