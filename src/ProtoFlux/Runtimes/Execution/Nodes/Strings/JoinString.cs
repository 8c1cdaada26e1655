/*
 * Wraps a runtime node that produces a string from two inputs: Values, a reference to an output
 * yielding a sequence of strings, and Separator, a string output. TypedNodeInstance holds the one
 * bound runtime node, and NodeInstance returns it as INode. The inputs are listed twice, once for
 * graph wiring through GetInputInternal and once for synchronization through GetSyncMember, and
 * both lists keep Values before Separator.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class JoinString : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
{
	// Values refers to an object output of IEnumerable<string>, so it is wired to a node that
	// outputs a whole collection, not one string.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.Collections.Generic.IEnumerable<global::System.String>>> Values;

	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>> Separator;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.JoinString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.JoinString TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.JoinString obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.JoinString();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.JoinString joinString = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.JoinString;
		if (joinString != null)
		{
			TypedNodeInstance = joinString;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.JoinString)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Local index 0 is Values and 1 is Separator; an index of 5 here is lowered to 3 and
		// returns null.
		switch (index)
		{
		case 0:
			return Values;
		case 1:
			return Separator;
		default:
			index -= 2;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Both references are created here after the base initialization runs; the fields are null
		// until this method has run.
		Values = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.Collections.Generic.IEnumerable<global::System.String>>>();
		Separator = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Values, 
			4 => Separator, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static JoinString __New()
	{
		return new JoinString();
	}
}
