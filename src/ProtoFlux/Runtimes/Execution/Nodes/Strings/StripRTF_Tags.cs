/*
 * Wraps the runtime node shown as "Strip RTF", which takes one string input and outputs a string.
 * The String field is its only input. It is created in InitializeSyncMembers and appears both as
 * the first input slot after the base's and as synced member 3. Instantiate creates the runtime
 * node once per wrapper, AssociateInstanceInternal adopts one that already exists, and
 * ClearInstance releases it.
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
public class StripRTF_Tags : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> String;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StripRTF_Tags);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StripRTF_Tags TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if an instance is already held, so ClearInstance has to run first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StripRTF_Tags val = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StripRTF_Tags();
		TypedNodeInstance = val;
		return val as N;
	}

	// A node of another type throws, and the held instance is left as it was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StripRTF_Tags typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StripRTF_Tags)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Slot 0 after the base's inputs is String. Any later index is lowered by one and null is
	// returned, so numbering can continue in a deriving type.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return String;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Strip RTF";

	public StripRTF_Tags()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		String = new SyncRef<INodeObjectOutput<string>>();
	}

	// Index 3 is String, and 4 or above throws.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => String, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static StripRTF_Tags __New()
	{
		return new StripRTF_Tags();
	}
}
