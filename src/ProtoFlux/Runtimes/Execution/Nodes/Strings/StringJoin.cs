/*
 * Wraps a runtime node whose result is a string, fed by a variable-length list of string-producing
 * inputs plus one string-producing Separator. The list and the single input are indexed
 * separately: Separator goes through GetInputInternal and NodeInputCount, and Inputs goes through
 * GetInputListInternal and NodeInputListCount. One runtime instance is created by Instantiate or
 * adopted by AssociateInstanceInternal, and ClearInstance clears it.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class StringJoin : ObjectFunctionNode<ExecutionContext, string>
{
	public SyncRefList<INodeObjectOutput<string>> Inputs;

	public SyncRef<INodeObjectOutput<string>> Separator;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringJoin);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringJoin TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringJoin stringJoin2 = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringJoin());
		return stringJoin2 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringJoin stringJoin)
		{
			TypedNodeInstance = stringJoin;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.StringJoin)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Only Separator counts here; Inputs is a list and is counted by NodeInputListCount instead.
	public override int NodeInputCount => base.NodeInputCount + 1;

	public override int NodeInputListCount => base.NodeInputListCount + 1;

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
			return Separator;
		default:
			index--;
			return null;
		}
	}

	// List inputs have their own index space: after the base lists, relative 0 is Inputs, and a
	// miss lowers index by one.
	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		switch (index)
		{
		case 0:
			return Inputs;
		default:
			index--;
			return null;
		}
	}

	public override string NodeName => "Join";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Inputs = new SyncRefList<INodeObjectOutput<string>>();
		Separator = new SyncRef<INodeObjectOutput<string>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Sync member positions follow declaration order, not input kind. The list Inputs is 3 and
		// Separator is 4, even though Separator is input 0 and Inputs is list 0.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Inputs, 
			4 => Separator, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static StringJoin __New()
	{
		return new StringJoin();
	}
}
