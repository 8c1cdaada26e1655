/*
 * Describes a node that yields a string from a LocaleResource input and a string Key input, and
 * creates or binds its runtime node. Inputs are looked up by index, with the base class served
 * first and the remainder handled here. The same two inputs appear in GetSyncMember after the
 * three inherited members.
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
public class FormatLocaleString : ObjectFunctionNode<FrooxEngineContext, string>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FormatLocaleString);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FormatLocaleString TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Input 0. Key is input 1, and both are references to other nodes' outputs.
	public SyncRef<INodeObjectOutput<LocaleResource>> Locale;

	public SyncRef<INodeObjectOutput<string>> Key;

	// Creates the runtime node only when none exists yet. Otherwise it throws, so ClearInstance
	// must run before a second call.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FormatLocaleString typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FormatLocaleString();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only this runtime type and throws ArgumentException for any other node, leaving
	// TypedNodeInstance unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FormatLocaleString typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Assets.FormatLocaleString)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs are added to whatever the base class declares. This count must match the switch
	// below.
	public override int NodeInputCount => base.NodeInputCount + 2;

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
			return Locale;
		case 1:
			return Key;
		default:
			// An index beyond Locale and Key drops by 2: for example 3 becomes 1, and null tells
			// the caller this layer had no match.
			index -= 2;
			break;
		}
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		// The base members must exist before this class creates its own two references.
		base.InitializeSyncMembers();
		Locale = new SyncRef<INodeObjectOutput<LocaleResource>>();
		Key = new SyncRef<INodeObjectOutput<string>>();
	}

	// 3 is Locale and 4 is Key, after persistent, updateOrder and EnabledField. Higher or negative
	// indices throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Locale, 
			4 => Key, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a fresh component that owns no runtime node yet.
	public static FormatLocaleString __New()
	{
		return new FormatLocaleString();
	}
}
