/*
 * Binds the string-comparer component, specialized to an int result, to one runtime comparison
 * node that is displayed as "Compare". It declares no inputs of its own. A, B and ComparisonType
 * are inherited and appear here only to expose them by index. Instantiate or
 * AssociateInstanceInternal fills TypedNodeInstance, and ClearInstance empties it.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class CompareStrings : global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings.StringComparer<int>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CompareStrings);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CompareStrings TypedNodeInstance { get; private set; }
		= null;

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if an instance already exists, so ClearInstance must run before a new node can be
	// created.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CompareStrings node = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CompareStrings();
		TypedNodeInstance = node;
		return node as N;
	}

	// Rejects any node that is not the runtime CompareStrings type, leaving the current instance
	// untouched.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CompareStrings typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.CompareStrings)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override string NodeName => "Compare";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	// After the base members at 0 to 2, the inherited A, B and ComparisonType sit at 3, 4 and 5;
	// index 6 or more throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => ComparisonType, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static CompareStrings __New()
	{
		return new CompareStrings();
	}
}
