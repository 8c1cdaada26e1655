/*
 * Wraps a runtime node whose result is a bool value, taking two string-producing inputs, Str then
 * Substring. It keeps one runtime instance, created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance empties the slot so a new one can be made. Both
 * inputs come after the base inputs in GetInputInternal and sit at positions 3 and 4 in
 * GetSyncMember.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class StartsWith : ValueFunctionNode<ExecutionContext, bool>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	public SyncRef<INodeObjectOutput<string>> Substring;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StartsWith);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StartsWith TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// This guard keeps one runtime node per wrapper; a second call without ClearInstance
			// throws.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StartsWith startsWith2 = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StartsWith());
		return startsWith2 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StartsWith startsWith)
		{
			TypedNodeInstance = startsWith;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StartsWith)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Str and Substring add two inputs to whatever the base declares.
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
			return Str;
		case 1:
			return Substring;
		default:
			// On a miss, index drops by two, so relative 2 becomes 0 for whatever is checked next.
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Substring = new SyncRef<INodeObjectOutput<string>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Str sits at 3 and Substring at 4, after the three base members; swapping them here
		// changes which field each position names.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Str, 
			4 => Substring, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static StartsWith __New()
	{
		return new StartsWith();
	}
}
