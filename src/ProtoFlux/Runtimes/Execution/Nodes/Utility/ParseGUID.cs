/*
 * Wraps the runtime ParseGUID node as a void engine component with one string input, Str, and two
 * outputs: a Guid Value and a Boolean Parsed. This class declares those members and maps indices
 * onto them for input, output and sync-member lookups. Each lookup asks the base class first and
 * then resolves its own positions, so the counts add 1 input and 2 outputs.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/GUIDs" })]
public partial class ParseGUID : VoidNode<ExecutionContext>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.ParseGUID);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.ParseGUID TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws when an instance already exists. The node is stored before the as-cast, so if N does
	// not fit the call returns null but the node remains held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.ParseGUID();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.ParseGUID instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.ParseGUID));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must match the cases in GetInputInternal and GetOutputInternal: one input and two outputs.
	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return Str;
		}
		index -= 1;
		return null;
	}

	// Output 0 is Value and 1 is Parsed. Other indices drop by 2 for the next level (for example,
	// 3 becomes 1).
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		switch (index)
		{
			case 0:
				return Value;
			case 1:
				return Parsed;
		}
		index -= 2;
		return null;
	}

	public SyncRef<INodeObjectOutput<String>> Str;

	public NodeValueOutput<System.Guid> Value;
	public NodeValueOutput<Boolean> Parsed;


	// Creates Str, Value and Parsed, which GetSyncMember lists at 3, 4 and 5.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<String>>();
		Value = new();
		Parsed = new();
	}


	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Str,
			4 => Value,
			5 => Parsed,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static ParseGUID __New()
	{
		return new ParseGUID();
	}
}
