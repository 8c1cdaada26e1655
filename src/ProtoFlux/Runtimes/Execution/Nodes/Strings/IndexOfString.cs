/*
 * Wraps a runtime node of the same name as a synchronized engine component whose result is an int,
 * with five input references named Str, Part, StartIndex, SearchFromEnd and ComparisonMode.
 * Instantiate creates the runtime node once, or AssociateInstanceInternal binds an existing one,
 * and ClearInstance drops it so a new one can be made. GetInputInternal and GetSyncMember list the
 * same five references in the same order. In GetInputInternal they come after the base inputs; in
 * GetSyncMember they come after the three inherited members persistent, updateOrder and
 * EnabledField.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class IndexOfString : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int>
{
	// Each input field is a reference to another node's output rather than a stored value. The
	// string inputs point at object outputs, and the int, bool and comparison inputs point at
	// value outputs.
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>> Str;

	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>> Part;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>> StartIndex;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Boolean>> SearchFromEnd;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.StringComparison>> ComparisonMode;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IndexOfString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IndexOfString TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node per wrapper: calling Instantiate again without ClearInstance in
		// between throws.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IndexOfString obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IndexOfString();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IndexOfString indexOfString = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IndexOfString;
		if (indexOfString != null)
		{
			TypedNodeInstance = indexOfString;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.IndexOfString)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index is relative to this class's inputs once the base has handled its own. For example,
		// 2 returns StartIndex, while 7 falls to the default branch, is lowered to 2 and returns
		// null, so the next level can keep counting.
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return Part;
		case 2:
			return StartIndex;
		case 3:
			return SearchFromEnd;
		case 4:
			return ComparisonMode;
		default:
			index -= 5;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>>();
		Part = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>>();
		StartIndex = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>>();
		SearchFromEnd = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Boolean>>();
		ComparisonMode = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.StringComparison>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Str, 
			4 => Part, 
			5 => StartIndex, 
			6 => SearchFromEnd, 
			7 => ComparisonMode, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static IndexOfString __New()
	{
		return new IndexOfString();
	}
}
