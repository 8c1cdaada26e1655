/*
 * Engine-side component for a runtime function node that yields a Slot from five inputs: the
 * starting Instance, a Name, the flags MatchSubstring and IgnoreCase, and a SearchDepth.
 * TypedNodeInstance holds the one runtime node. Instantiate or AssociateInstanceInternal sets it,
 * and ClearInstance clears it. Inputs are found by flat index: the base class's inputs take the
 * lowest positions, and this class's five follow in the order they are declared.
 */
using ProtoFlux.Core;
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Slots/Searching" })]
public class FindParentByName : ObjectFunctionNode<FrooxEngineContext, Slot>
{
	public SyncRef<INodeObjectOutput<Slot>> Instance;

	public SyncRef<INodeObjectOutput<string>> Name;

	public SyncRef<INodeValueOutput<bool>> MatchSubstring;

	public SyncRef<INodeValueOutput<bool>> IgnoreCase;

	public SyncRef<INodeValueOutput<int>> SearchDepth;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByName);

	public global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByName TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByName node = new global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByName();
		TypedNodeInstance = node;
		return node as N;
	}

	// Throws ArgumentException for a node of any other type, and the current binding stays as it
	// was.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByName cast)
		{
			TypedNodeInstance = cast;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine.Slots.FindParentByName)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 5;

	// Indices 0 to 4 map to the five inputs in the order they are declared. For 7, the index
	// becomes 2, and the null result tells the caller that this class holds no such input.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef ret = base.GetInputInternal(ref index);
		if (ret != null)
		{
			return ret;
		}
		switch (index)
		{
		case 0:
			return Instance;
		case 1:
			return Name;
		case 2:
			return MatchSubstring;
		case 3:
			return IgnoreCase;
		case 4:
			return SearchDepth;
		default:
			index -= 5;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Instance = new SyncRef<INodeObjectOutput<Slot>>();
		Name = new SyncRef<INodeObjectOutput<string>>();
		MatchSubstring = new SyncRef<INodeValueOutput<bool>>();
		IgnoreCase = new SyncRef<INodeValueOutput<bool>>();
		SearchDepth = new SyncRef<INodeValueOutput<int>>();
	}

	// The inputs take 3 to 7, after the three inherited members. When an input is added, this
	// table, NodeInputCount, GetInputInternal and InitializeSyncMembers must change together.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Instance, 
			4 => Name, 
			5 => MatchSubstring, 
			6 => IgnoreCase, 
			7 => SearchDepth, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static FindParentByName __New()
	{
		return new FindParentByName();
	}
}
