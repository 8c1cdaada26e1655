/*
 * Wraps a string-producing runtime node with no inputs, listed in the Strings category. It
 * overrides no label, input count or input lookup, so those come from the base. Its synchronized
 * members are just persistent, updateOrder and EnabledField at indices 0 to 2.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class NullString : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NullString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NullString TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Returns the new runtime node through as N; if TypedNodeInstance is already set, it throws
	// instead of replacing it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NullString obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NullString();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binding fails with ArgumentException when node is null or not a NullString runtime node.
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NullString nullString = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NullString;
		if (nullString != null)
		{
			TypedNodeInstance = nullString;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.NullString)?.ToString());
	}

	public override void ClearInstance()
	{
		// After this, NodeInstance returns null and Instantiate may be called again.
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static NullString __New()
	{
		return new NullString();
	}
}
