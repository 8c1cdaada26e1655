/*
 * Wraps a runtime node that produces a string from a string input A and an int input B, labelled ×
 * and grouped with the multiply operators. The wrapper owns the link to one runtime node:
 * Instantiate builds it, AssociateInstanceInternal adopts an existing node after a type check, and
 * ClearInstance forgets it. Graph wiring and synchronization both list A before B, with A and B at
 * sync indices 3 and 4.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.Mul")]
public class MultiplyString : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>> A;

	// B reads from a value output of int, unlike A, which reads from an object output of string.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>> B;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.MultiplyString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.MultiplyString TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.MultiplyString obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.MultiplyString();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.MultiplyString multiplyString = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.MultiplyString;
		if (multiplyString != null)
		{
			TypedNodeInstance = multiplyString;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.MultiplyString)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The total is the base count plus A and B; GetInputInternal must answer for exactly these two
	// extra indices.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 1 returns B; an index of 4 becomes 2 and returns null for the caller to continue
		// with.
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

	// Display label only.
	public override global::System.String NodeName => "×";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static MultiplyString __New()
	{
		return new MultiplyString();
	}
}
