/*
 * Component for a runtime node with a string input A, a char input B and a string result. It is
 * displayed as "+" and grouped with the add operators, and it has the reverse operand order of the
 * char-then-string variant. Instantiate or AssociateInstanceInternal records the single runtime
 * instance in TypedNodeInstance, and ClearInstance clears it. Inputs and sync members list A
 * before B.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.Add")]
public class ConcatenateStringChar : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> A;

	// B uses a value-output reference because it carries a char, while A uses an object-output
	// reference for its string.
	public SyncRef<INodeValueOutput<char>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateStringChar);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateStringChar TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// A repeated call throws until ClearInstance runs; a type N the node cannot convert to returns
	// null from the as cast.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateStringChar node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateStringChar();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateStringChar typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ConcatenateStringChar)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// After the base inputs, 0 is A and 1 is B; other indices are reduced by two and return null,
	// so 2 becomes 0.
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

	public override string NodeName => "+";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<char>>();
	}

	// A and B occupy indices 3 and 4 after persistent, updateOrder and EnabledField; any other
	// index throws.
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

	public static ConcatenateStringChar __New()
	{
		return new ConcatenateStringChar();
	}
}
