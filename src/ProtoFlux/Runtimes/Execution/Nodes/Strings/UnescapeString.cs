/*
 * Wraps the runtime UnescapeString node, shown as "Unescape String", which takes one string input
 * and outputs a string. Its only input, String, is created in InitializeSyncMembers and is used
 * both as input slot 0 after the base's inputs and as synced member 3. A wrapper holds at most one
 * runtime instance. Instantiate creates it, AssociateInstanceInternal adopts an existing one, and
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
public class UnescapeString : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> String;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.UnescapeString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.UnescapeString TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException while an instance is held, so ClearInstance must come
	// first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.UnescapeString val = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.UnescapeString();
		TypedNodeInstance = val;
		return val as N;
	}

	// Accepts only the matching runtime type and overwrites any held instance. Other types throw
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.UnescapeString typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.UnescapeString)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Slot 0 after the base's inputs is String. A later index is lowered by one and null is
	// returned for a deriving type to resolve.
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

	public override string NodeName => "Unescape String";

	public UnescapeString()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		String = new SyncRef<INodeObjectOutput<string>>();
	}

	// String is member 3, and index 4 or above throws.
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

	public static UnescapeString __New()
	{
		return new UnescapeString();
	}
}
