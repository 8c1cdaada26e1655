/*
 * Wraps a runtime node whose result is a string, taking two string-producing inputs and one
 * int-producing input, StartIndex. Instantiate creates the runtime node and stores it in
 * TypedNodeInstance, AssociateInstanceInternal stores an existing node of the same type, and
 * ClearInstance sets it back to null. GetInputInternal and GetSyncMember map positions to the
 * three inputs in declaration order, after the base's own.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class StringInsert : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	public SyncRef<INodeObjectOutput<string>> Value;

	public SyncRef<INodeValueOutput<int>> StartIndex;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringInsert);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringInsert TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A stored instance blocks creating another, which makes Instantiate single-use until
			// ClearInstance is called.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringInsert stringInsert2 = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringInsert());
		return stringInsert2 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringInsert stringInsert)
		{
			TypedNodeInstance = stringInsert;
			return;
		}
		// Rejecting other node types keeps TypedNodeInstance, and with it NodeInstance, pointing
		// at a node of this exact runtime type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringInsert)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets first claim on index; a null result means the position falls among or
		// after this class's inputs.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return Value;
		case 2:
			return StartIndex;
		default:
			// There are three inputs here, so a miss lowers index by three; relative 5 becomes 2.
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		Value = new SyncRef<INodeObjectOutput<string>>();
		StartIndex = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions 0 to 2 belong to the base and 3 to 5 to Str, Value and StartIndex; anything
		// else throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Str, 
			4 => Value, 
			5 => StartIndex, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static StringInsert __New()
	{
		return new StringInsert();
	}
}
