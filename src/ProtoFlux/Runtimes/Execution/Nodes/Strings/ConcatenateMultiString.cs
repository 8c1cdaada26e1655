/*
 * Component for a runtime node whose string result draws on a variable number of string inputs.
 * Those inputs are held in one synchronized reference list, and the node is displayed as "+" in
 * the multi-input add group. Because its inputs form a list, it extends the input-list count and
 * lookup rather than the single-input ones. It creates or binds exactly one runtime instance,
 * which ClearInstance releases.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.AddMulti")]
public class ConcatenateMultiString : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRefList<INodeObjectOutput<string>> Inputs;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateMultiString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateMultiString TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// Throws when an instance already exists; the as cast yields null if N does not match the
	// created node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateMultiString node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateMultiString();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateMultiString typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateMultiString)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Inputs counts as one list however many entries it holds, so the count grows by one.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	// Base lists resolve first. Then index 0 returns Inputs, and any other index drops by one and
	// returns null; for example, 2 becomes 1.
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList input = base.GetInputListInternal(ref index);
		if (input != null)
		{
			return input;
		}
		if (index == 0)
		{
			return Inputs;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "+";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Inputs = new global::FrooxEngine.SyncRefList<INodeObjectOutput<string>>();
	}

	// Inputs occupies the single index 3 whatever its length; indices 0 to 2 are the base members.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Inputs, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ConcatenateMultiString __New()
	{
		return new ConcatenateMultiString();
	}
}
