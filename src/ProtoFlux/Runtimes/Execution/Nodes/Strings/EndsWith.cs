/*
 * Component for a runtime node with two string inputs, Str and Substring, and a bool result. It
 * has the same layout as the other two-string bool nodes in this group. It holds one runtime
 * instance, which Instantiate creates or AssociateInstanceInternal binds and ClearInstance clears.
 * Str precedes Substring both in the input lookup and in the sync member indices.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class EndsWith : ValueFunctionNode<ExecutionContext, bool>
{
	public SyncRef<INodeObjectOutput<string>> Str;
	public SyncRef<INodeObjectOutput<string>> Substring;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EndsWith);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EndsWith TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if TypedNodeInstance is already set; the as cast yields null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EndsWith node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EndsWith();
		TypedNodeInstance = node;
		return node as N;
	}

	// Any node other than the runtime EndsWith type throws and is not stored.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EndsWith typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.EndsWith)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Base inputs come first. Then 0 is Str and 1 is Substring; other indices drop by two and
	// return null, so 2 becomes 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
		}
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return Substring;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Substring = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
	}

	// Str and Substring follow the three base members at indices 3 and 4; any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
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

	public static EndsWith __New()
	{
		return new EndsWith();
	}
}
