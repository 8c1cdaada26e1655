/*
 * Wraps a runtime node whose result is a string, wiring it to three string-producing inputs and
 * one StringComparison-producing input, each held as a synced reference. Instantiate creates the
 * runtime node, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it so
 * another can be set. GetInputInternal and GetSyncMember turn numeric positions into those
 * references, so the order of the fields in both switches fixes how each one is addressed.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ReplaceSubstring : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	public SyncRef<INodeObjectOutput<string>> SearchFor;

	public SyncRef<INodeObjectOutput<string>> ReplaceWith;

	public SyncRef<INodeValueOutput<StringComparison>> ComparisonMode;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceSubstring);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceSubstring TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node per wrapper is allowed; ClearInstance must run before another
			// can be created.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before the cast, so TypedNodeInstance stays set even when N is a
		// type it cannot be cast to and null is returned.
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceSubstring replaceSubstring2 = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceSubstring());
		return replaceSubstring2 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceSubstring replaceSubstring)
		{
			TypedNodeInstance = replaceSubstring;
			return;
		}
		// Any other node type is rejected, and the current instance is left unchanged.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceSubstring)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inputs declared by the base class take the lowest positions. Only when the base returns
		// null is index treated as relative to this class's four inputs, so 0 is Str and 3 is
		// ComparisonMode.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return SearchFor;
		case 2:
			return ReplaceWith;
		case 3:
			return ComparisonMode;
		default:
			// On a miss, index is shifted past these four inputs so a caller can keep counting
			// into later inputs; relative 6 becomes 2.
			index -= 4;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		SearchFor = new SyncRef<INodeObjectOutput<string>>();
		ReplaceWith = new SyncRef<INodeObjectOutput<string>>();
		ComparisonMode = new SyncRef<INodeValueOutput<StringComparison>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 2 are the base members and 3 to 6 are this class's inputs in declaration
		// order; any other position throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Str, 
			4 => SearchFor, 
			5 => ReplaceWith, 
			6 => ComparisonMode, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ReplaceSubstring __New()
	{
		return new ReplaceSubstring();
	}
}
