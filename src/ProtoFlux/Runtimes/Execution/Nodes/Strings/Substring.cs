/*
 * Wraps the runtime Substring node, which takes a string and two ints and outputs a string. Its
 * three inputs, Str, StartIndex and Length, keep one order in every list: input slots 0 to 2 after
 * the base's, and synced members 3 to 5. Instantiate or AssociateInstanceInternal sets the single
 * runtime instance, and ClearInstance releases it so Instantiate can run again.
 */
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Core.Bitwise;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;
using ProtoFlux.Runtimes.Execution.Nodes.Strings.Characters;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class Substring : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	public SyncRef<INodeValueOutput<int>> StartIndex;

	public SyncRef<INodeValueOutput<int>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Substring);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Substring TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A second call without ClearInstance throws InvalidOperationException, so the wrapper holds
	// one runtime node at a time.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Substring val = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Substring();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Substring typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.Substring)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds three inputs; the count must match the cases in the switch below.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// For example, 2 after the base resolves to Length. A 4 is lowered to 1 and null is
		// returned, leaving a deriving type to map it.
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return StartIndex;
		case 2:
			return Length;
		default:
			index -= 3;
			return null;
		}
	}

	public Substring()
	{
	}

	// Creates the three SyncRefs after the base members, so none is null when inputs or members
	// are looked up later.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		StartIndex = new SyncRef<INodeValueOutput<int>>();
		Length = new SyncRef<INodeValueOutput<int>>();
	}

	// Indices 3, 4 and 5 map to Str, StartIndex and Length. Index 6 and above throws
	// ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Str, 
			4 => StartIndex, 
			5 => Length, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Substring __New()
	{
		return new Substring();
	}
}
