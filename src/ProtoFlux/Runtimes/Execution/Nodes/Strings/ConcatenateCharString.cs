/*
 * Component for a runtime node with a string input, a char input and a string result, displayed as
 * "+" and grouped with the other add operators. It keeps two synchronized input references and one
 * runtime instance, which Instantiate creates or AssociateInstanceInternal binds. The string
 * reference B comes before the char reference A in both the input lookup and the member index
 * order, so the first input is the string despite its letter.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.Add")]
public class ConcatenateCharString : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> B;

	// A refers to a value output and B to an object output, matching the char and string types
	// they carry.
	public SyncRef<INodeValueOutput<char>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateCharString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateCharString TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// A second call throws while TypedNodeInstance is set; the as cast returns null for a type N
	// the node cannot convert to.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateCharString node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateCharString();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateCharString typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateCharString)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Once the base inputs are exhausted, index 0 is B and 1 is A. Higher indices are lowered by
	// this class's two inputs and return null, so 4 becomes 2.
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
			return B;
		case 1:
			return A;
		default:
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "+";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		B = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<char>>();
	}

	// The B-then-A order of the inputs is kept here as well, at indices 3 and 4 after the three
	// base members; anything else throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => B, 
			4 => A, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ConcatenateCharString __New()
	{
		return new ConcatenateCharString();
	}
}
