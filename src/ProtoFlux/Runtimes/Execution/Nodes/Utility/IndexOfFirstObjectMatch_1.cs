/*
 * Wraps the runtime IndexOfFirstObjectMatch<T> node as a void engine component with one Match
 * input, one Values input list, and Index and FoundMatch outputs. Inputs, input lists and outputs
 * are each resolved through a chain: the base class answers its own indices first and this class
 * answers the rest. Because of that, each count override must equal the number of cases its lookup
 * resolves. The node instance is held singly: Instantiate or AssociateInstanceInternal sets it,
 * and ClearInstance clears it.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
[Grouping("Core.Utility.IndexOfFirstMatch")]
public partial class IndexOfFirstObjectMatch<T> : VoidNode<ExecutionContext>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstObjectMatch<T>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstObjectMatch<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// The new node is stored before the as-cast. If N cannot view the node, the call returns null,
	// the instance stays set, and a repeat call throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstObjectMatch<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstObjectMatch<T> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstObjectMatch<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeInputListCount => base.NodeInputListCount + 1;
	public override int NodeOutputCount => base.NodeOutputCount + 2;

	// After the base lookup returns null, index is relative to this class. 0 selects Match; any
	// other value is lowered by 1 so the next level sees it relative to its own inputs (for
	// example, 2 becomes 1).
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
		}
		if (index == 0)
		{
			return Match;
		}
		index -= 1;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput output = base.GetOutputInternal(ref index);
		if (output != null)
		{
			return output;
		}
		// Cases 0 and 1 map to Index and FoundMatch, which matches the +2 in NodeOutputCount.
		switch (index)
		{
			case 0:
				return Index;
			case 1:
				return FoundMatch;
		}
		index -= 2;
		return null;
	}

	protected override ISyncList GetInputListInternal(ref int index)
	{
		ISyncList syncList = base.GetInputListInternal(ref index);
		if (syncList != null)
		{
			return syncList;
		}
		if (index == 0)
		{
			return Values;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Index of First Match";

	public SyncRef<INodeObjectOutput<T>> Match;
	public SyncRefList<INodeObjectOutput<T>> Values;

	public NodeValueOutput<Int32> Index;
	public NodeValueOutput<Boolean> FoundMatch;


	protected override void InitializeSyncMembers()
	{
		// These fields are null until this runs, and GetSyncMember and the lookups return them
		// directly.
		base.InitializeSyncMembers();
		Match = new SyncRef<INodeObjectOutput<T>>();
		Values = new SyncRefList<INodeObjectOutput<T>>();
		Index = new();
		FoundMatch = new();
	}


	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent,
			1 => updateOrder,
			2 => EnabledField,
			3 => Match,
			4 => Values,
			5 => Index,
			6 => FoundMatch,
			_ => throw new ArgumentOutOfRangeException()
		};
	}

	public static IndexOfFirstObjectMatch<T> __New()
	{
		return new IndexOfFirstObjectMatch<T>();
	}
}
