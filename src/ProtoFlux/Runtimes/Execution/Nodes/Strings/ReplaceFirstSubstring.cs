/*
 * Wraps a string-producing runtime node with five input references: the source Str, SearchFor,
 * ReplaceWith, a StartIndex and a StringComparison ComparisonMode. The wrapper tracks at most one
 * runtime node at a time through TypedNodeInstance. That node is created by Instantiate or adopted
 * by AssociateInstanceInternal, and released by ClearInstance. The five inputs keep one order
 * everywhere: local input indices 0 to 4 and sync member indices 3 to 7.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class ReplaceFirstSubstring : ObjectFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::System.String>
{
	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>> Str;

	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>> SearchFor;

	public global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>> ReplaceWith;

	public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>> StartIndex;

	// ComparisonMode reads a System.StringComparison value from another node, so the comparison
	// rule is wired in rather than fixed in this wrapper.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::System.StringComparison>> ComparisonMode;

	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceFirstSubstring);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceFirstSubstring TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceFirstSubstring obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceFirstSubstring();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceFirstSubstring replaceFirstSubstring = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceFirstSubstring;
		if (replaceFirstSubstring != null)
		{
			TypedNodeInstance = replaceFirstSubstring;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.ReplaceFirstSubstring)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five extra inputs past the base count. This number, the cases in GetInputInternal and the
	// amount subtracted in its default branch all have to agree.
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Cases follow declaration order; for example, index 3 returns StartIndex, and index 9 is
		// lowered to 4 and returns null so a later level can resolve it.
		switch (index)
		{
		case 0:
			return Str;
		case 1:
			return SearchFor;
		case 2:
			return ReplaceWith;
		case 3:
			return StartIndex;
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
		// Each reference is created here rather than at declaration, after the base initialization
		// runs; until then the fields are null.
		Str = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>>();
		SearchFor = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>>();
		ReplaceWith = new global::FrooxEngine.SyncRef<INodeObjectOutput<global::System.String>>();
		StartIndex = new global::FrooxEngine.SyncRef<INodeValueOutput<global::System.Int32>>();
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
			4 => SearchFor, 
			5 => ReplaceWith, 
			6 => StartIndex, 
			7 => ComparisonMode, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static ReplaceFirstSubstring __New()
	{
		return new ReplaceFirstSubstring();
	}
}
