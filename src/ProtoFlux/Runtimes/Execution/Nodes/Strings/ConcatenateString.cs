/*
 * Component for a runtime node with two string inputs, A and B, and a string result. It sits in
 * the add-operator group but is named "Add", while the char variants in this group use "+". It
 * keeps one runtime instance: Instantiate creates it, AssociateInstanceInternal binds an existing
 * one after a type check, and ClearInstance resets it. Input lookup and member indices both follow
 * the order A then B.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.Add")]
public class ConcatenateString : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> A;
	public SyncRef<INodeObjectOutput<string>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateString TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// Throws when an instance already exists, so ClearInstance must run first; the as cast gives
	// null for an incompatible N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateString node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateString();
		TypedNodeInstance = node;
		return node as N;
	}

	// Only the runtime ConcatenateString type is accepted; any other node throws and nothing is
	// stored.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateString typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateString)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Base inputs resolve first. After them, 0 is A and 1 is B, and larger indices lose two and
	// return null, so 5 becomes 3.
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
			return A;
		case 1:
			return B;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Add";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		B = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
	}

	// A and B follow the three base members at 3 and 4; any other index throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ConcatenateString __New()
	{
		return new ConcatenateString();
	}
}
