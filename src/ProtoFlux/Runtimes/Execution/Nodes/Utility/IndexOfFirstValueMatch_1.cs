/*
 * Wraps the runtime IndexOfFirstValueMatch<T> node for unmanaged T, with a Match input, a Values
 * input list, and Index and FoundMatch outputs. Its inputs connect to value outputs rather than
 * object outputs. It shares its grouping key and display name with IndexOfFirstObjectMatch<T>.
 * Lookups ask the base class first, and the counts add 1 input, 1 input list and 2 outputs to
 * match the cases resolved here.
 */
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;
using ProtoFlux.Runtimes.Execution;
using System;
using ProtoFlux.Core;
using System.Diagnostics.CodeAnalysis;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Utility;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility" })]
[Grouping("Core.Utility.IndexOfFirstMatch")]
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
public partial class IndexOfFirstValueMatch<T> : VoidNode<ExecutionContext> where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstValueMatch<T>);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstValueMatch<T> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstValueMatch<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Accepts only this node type with the same T. Anything else throws ArgumentException and
	// leaves the currently held instance unchanged.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstValueMatch<T> instance)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Utility.IndexOfFirstValueMatch<T>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;
	public override int NodeInputListCount => base.NodeInputListCount + 1;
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

	// Input lists use a separate index space from single inputs: list 0 here is Values, while
	// input 0 is Match.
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

	// Match is a single reference and Values is a reference list, both pointing to value outputs
	// of type T.
	public SyncRef<INodeValueOutput<T>> Match;
	public SyncRefList<INodeValueOutput<T>> Values;

	public NodeValueOutput<Int32> Index;
	public NodeValueOutput<Boolean> FoundMatch;


	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Match = new SyncRef<INodeValueOutput<T>>();
		Values = new SyncRefList<INodeValueOutput<T>>();
		Index = new();
		FoundMatch = new();
	}


	// Indices 0 to 2 are inherited members, and 3 to 6 follow this class's field order. Any other
	// index throws ArgumentOutOfRangeException.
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

	// Returns a wrapper with no node instance; NodeInstance stays null until Instantiate or
	// AssociateInstanceInternal runs.
	public static IndexOfFirstValueMatch<T> __New()
	{
		return new IndexOfFirstValueMatch<T>();
	}
}
