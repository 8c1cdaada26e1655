/*
 * Wraps a runtime node that produces a string from a single string-producing input, A. The wrapper
 * owns at most one runtime instance at a time: Instantiate makes it, AssociateInstanceInternal
 * adopts it, and ClearInstance drops it. GetInputInternal and GetSyncMember place A after the
 * inputs and members the base class contributes.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ReverseString : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> A;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReverseString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReverseString TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Instantiate refuses to replace an existing instance, so ClearInstance must run
			// first.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReverseString reverseString2 = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReverseString());
		return reverseString2 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReverseString reverseString)
		{
			TypedNodeInstance = reverseString;
			return;
		}
		// A node of any other type is rejected, so the wrapper only ever holds a runtime node of
		// the matching type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReverseString)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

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
			// A is the only input here, so a miss lowers index by one; relative 3 becomes 2.
			index--;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// A is created here, after the base members, and is what GetSyncMember returns at position
		// 3.
		A = new SyncRef<INodeObjectOutput<string>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ReverseString __New()
	{
		return new ReverseString();
	}
}
