/*
 * Wraps the runtime char-to-string cast node as a world component with one char input. It holds at
 * most one runtime node instance at a time: Instantiate creates one, AssociateInstanceInternal
 * adopts one, and ClearInstance drops it. A second Instantiate call throws until ClearInstance has
 * run. Input indexing counts the base class's inputs first and this node's single slot after them.
 * Synchronized members are listed at fixed indices.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System;
using System.Runtime.CompilerServices;

#nullable enable
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings/Characters" })]
public class CharToString : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, string>, global::ProtoFlux.Core.ICast, IProtoFluxNode, IWorker, IWorldElement, IProtoFluxNode<global::ProtoFlux.Core.ICast>, global::ProtoFlux.Core.INode, IProtoFluxNode<global::ProtoFlux.Core.INode>
{
	// Reference to the output that supplies the char. It is assigned in InitializeSyncMembers and
	// exposed as the one extra input slot.
	public SyncRef<INodeValueOutput<char>> Input;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.CharToString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.CharToString TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call while an instance is held throws and keeps the existing instance.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.CharToString charToString = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.CharToString();
		TypedNodeInstance = charToString;
		// The as cast gives null when N does not match this node type, yet the new instance has
		// already been stored.
		return charToString as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.CharToString charToString = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.CharToString;
		if (charToString != null)
		{
			TypedNodeInstance = charToString;
			return;
		}
		// A null node or a node of any other type ends here, and TypedNodeInstance stays as it
		// was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.CharToString)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One above the base count, matching the single slot GetInputInternal adds.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// index is passed by reference so the base lookup can adjust it before this node's own
		// slot is checked.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Input;
		}
		// Removes this node's one slot from the index before returning null. For example, a
		// remaining index of 1 becomes 0.
		index--;
		return null;
	}

	public CharToString()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Input = new SyncRef<INodeValueOutput<char>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 2 are base members and 3 is Input. Reordering shifts every later index, and
		// any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static CharToString __New()
	{
		return new CharToString();
	}
}
