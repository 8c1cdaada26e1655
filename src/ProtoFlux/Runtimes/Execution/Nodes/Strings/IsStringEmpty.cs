/*
 * Exposes a runtime node with a boolean result as a synchronized component with a single string
 * input, A. Instantiate creates the node once, AssociateInstanceInternal adopts an existing node
 * of the matching type, and ClearInstance releases it. A sits at local input index 0 and at sync
 * member index 3, after persistent, updateOrder and EnabledField.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class IsStringEmpty : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.Boolean>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>> A;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IsStringEmpty);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IsStringEmpty TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IsStringEmpty obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IsStringEmpty();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node, or one of another type, leaves the cast null and ends in ArgumentException,
		// so TypedNodeInstance is left unchanged when binding fails.
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IsStringEmpty isStringEmpty = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IsStringEmpty;
		if (isStringEmpty != null)
		{
			TypedNodeInstance = isStringEmpty;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IsStringEmpty)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// With one local input, index 0 maps to A; any higher value is lowered by one and returns
		// null, so an incoming 3 leaves 2 for the next level.
		if (index == 0)
		{
			return A;
		}
		index--;
		return null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static IsStringEmpty __New()
	{
		return new IsStringEmpty();
	}
}
