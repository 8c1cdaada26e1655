/*
 * Wraps a runtime node whose result is an int value, taking one string-producing input, A. The
 * wrapper holds a single runtime instance: Instantiate creates it and refuses if one already
 * exists, AssociateInstanceInternal accepts only the matching node type, and ClearInstance drops
 * it. A comes after the base inputs in GetInputInternal and is member 3 in GetSyncMember.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class StringLength : ValueFunctionNode<ExecutionContext, int>
{
	public SyncRef<INodeObjectOutput<string>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringLength);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringLength TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// TypedNodeInstance is assigned before the cast to N, so it is kept even if the returned
		// value is null.
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringLength stringLength2 = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringLength());
		return stringLength2 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringLength stringLength)
		{
			TypedNodeInstance = stringLength;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringLength)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This adds one input to the base's count, matching the single case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return A;
		default:
			// On a miss, index is lowered by one, so relative 1 becomes 0.
			index--;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeObjectOutput<string>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Only positions 0 to 3 are valid; 3 is A and higher values throw.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static StringLength __New()
	{
		return new StringLength();
	}
}
