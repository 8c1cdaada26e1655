/*
 * Wraps a runtime string node for the editor's data model. It holds one synchronized reference,
 * Values, which points to an output producing a sequence of chars, and it tracks the single
 * runtime node instance behind this component. Instantiate creates that instance and
 * AssociateInstanceInternal binds an existing one; either sets TypedNodeInstance, which
 * NodeInstance exposes and ClearInstance empties.
 */
using System;
using System.Collections.Generic;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class CharsToString : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<IEnumerable<char>>> Values;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CharsToString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CharsToString TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// Only one instance may exist at a time, so a second call throws until ClearInstance runs. The
	// new node is stored before the cast with as, so a type N the node cannot convert to returns
	// null while the instance stays recorded.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CharsToString node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CharsToString();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CharsToString typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CharsToString)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// The base class resolves its own inputs first. Past those, index 0 is Values, and any other
	// index is lowered by this class's one input and returns null; for example, 3 comes back as 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return Values;
		}
		index -= 1;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Values = new global::FrooxEngine.SyncRef<INodeObjectOutput<IEnumerable<char>>>();
	}

	// Indices 0 to 2 are the three base members and 3 is Values; any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Values, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static CharsToString __New()
	{
		return new CharsToString();
	}
}
