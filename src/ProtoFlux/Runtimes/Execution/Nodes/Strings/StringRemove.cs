/*
 * Wraps a runtime node whose result is a string, taking one string-producing input, Str, and two
 * int-producing inputs, StartIndex and Length. A single runtime instance is created by
 * Instantiate, adopted by AssociateInstanceInternal when its type matches, or released by
 * ClearInstance. The inputs are reached by position through GetInputInternal after the base
 * inputs, and through GetSyncMember at 3 to 5, in the order the fields are declared.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class StringRemove : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRef<INodeObjectOutput<string>> Str;

	public SyncRef<INodeValueOutput<int>> StartIndex;

	public SyncRef<INodeValueOutput<int>> Length;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringRemove);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringRemove TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throwing here prevents quietly replacing a runtime node that was already created or
			// associated.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringRemove stringRemove2 = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringRemove());
		return stringRemove2 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringRemove stringRemove)
		{
			TypedNodeInstance = stringRemove;
			return;
		}
		// A mismatched node type raises ArgumentException and leaves TypedNodeInstance as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringRemove)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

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
			return Str;
		case 1:
			return StartIndex;
		case 2:
			return Length;
		default:
			// A miss lowers index by three (relative 4 becomes 1), and null tells the caller that
			// no input here matched.
			index -= 3;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are set up before this class's three references, the same order
		// GetSyncMember lists them in.
		base.InitializeSyncMembers();
		Str = new SyncRef<INodeObjectOutput<string>>();
		StartIndex = new SyncRef<INodeValueOutput<int>>();
		Length = new SyncRef<INodeValueOutput<int>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Str, 
			4 => StartIndex, 
			5 => Length, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static StringRemove __New()
	{
		// Static factory returning a new wrapper through the parameterless constructor.
		return new StringRemove();
	}
}
