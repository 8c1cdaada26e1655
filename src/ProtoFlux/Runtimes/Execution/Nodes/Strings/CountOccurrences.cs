/*
 * Component for a runtime node with an int result. It has three inputs: the string Str, the string
 * Search, and ComparisonMode, a value of .NET's StringComparison enumeration. One runtime instance
 * is created by Instantiate or bound by AssociateInstanceInternal, kept in TypedNodeInstance and
 * released by ClearInstance. The three inputs keep the same order, Str, Search, ComparisonMode, in
 * both the input lookup and the sync member indices.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class CountOccurrences : ValueFunctionNode<ExecutionContext, int>
{
	public SyncRef<INodeObjectOutput<string>> Str;
	public SyncRef<INodeObjectOutput<string>> Search;

	// ComparisonMode is a value-output reference because StringComparison is an enum, unlike the
	// two object-output string references.
	public SyncRef<INodeValueOutput<StringComparison>> ComparisonMode;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CountOccurrences);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CountOccurrences TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// Throws while an instance exists; the as cast returns null if N does not fit the created
	// node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CountOccurrences node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CountOccurrences();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CountOccurrences typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CountOccurrences)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	// After the base inputs, 0, 1 and 2 give Str, Search and ComparisonMode. Larger indices lose
	// three and return null, so 4 becomes 1.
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
			return Search;
		case 2:
			return ComparisonMode;
		default:
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		Search = new global::FrooxEngine.SyncRef<INodeObjectOutput<string>>();
		ComparisonMode = new global::FrooxEngine.SyncRef<INodeValueOutput<StringComparison>>();
	}

	// The three inputs follow the base members at 3, 4 and 5; index 6 or more throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Str, 
			4 => Search, 
			5 => ComparisonMode, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static CountOccurrences __New()
	{
		return new CountOccurrences();
	}
}
