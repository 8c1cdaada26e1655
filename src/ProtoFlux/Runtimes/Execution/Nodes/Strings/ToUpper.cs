/*
 * Wraps the runtime ToUpper node: one string input, Str, and a string output. It declares no
 * NodeName of its own, so the inherited name is used. Str is built in InitializeSyncMembers and is
 * reached both as input slot 0 after the base's inputs and as synced member 3. The runtime
 * instance is set once by Instantiate or by AssociateInstanceInternal, and ClearInstance resets
 * it.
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

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Formatting" })]
public class ToUpper : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ToUpper);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ToUpper TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// A repeat call while TypedNodeInstance is set throws InvalidOperationException rather than
	// replacing the node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ToUpper val = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ToUpper();
		TypedNodeInstance = val;
		return val as N;
	}

	// Only the exact runtime type is accepted, and anything else raises ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ToUpper typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ToUpper)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	// Returns Str for slot 0. Otherwise it lowers index by one and returns null, so a deriving
	// type sees its own inputs from zero.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Str;
		}
		index -= 1;
		return null;
	}

	public ToUpper()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
	}

	// Base members occupy 0 to 2 and Str is 3. Higher indices throw.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Str, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ToUpper __New()
	{
		return new ToUpper();
	}
}
