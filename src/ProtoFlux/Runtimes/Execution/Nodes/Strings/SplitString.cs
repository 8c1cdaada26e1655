/*
 * Wraps a runtime node whose result is a string array, fed by two string-producing inputs and two
 * bool-producing inputs. Instantiate creates and remembers the runtime node,
 * AssociateInstanceInternal adopts one of the matching type, and ClearInstance forgets it. The
 * four inputs can be reached by position through GetInputInternal, after any base inputs, and as
 * synced members at positions 3 to 6 through GetSyncMember.
 */
using System;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Strings;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
public class SplitString : ObjectFunctionNode<ExecutionContext, string[]>
{
	public SyncRef<INodeObjectOutput<string>> String;

	public SyncRef<INodeObjectOutput<string>> Separator;

	public SyncRef<INodeValueOutput<bool>> RemoveEmptyEntries;

	public SyncRef<INodeValueOutput<bool>> TrimEntries;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.SplitString);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.SplitString TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The node is assigned and returned in one step. The `as N` cast gives null if N does not
		// match, but the node stays stored.
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.SplitString splitString2 = (TypedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.SplitString());
		return splitString2 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Strings.SplitString splitString)
		{
			TypedNodeInstance = splitString;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.SplitString)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count is four more than the base's, matching the four cases in GetInputInternal; adding
	// an input means changing both.
	public override int NodeInputCount => base.NodeInputCount + 4;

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
			return String;
		case 1:
			return Separator;
		case 2:
			return RemoveEmptyEntries;
		case 3:
			return TrimEntries;
		default:
			// Past the last input, index is reduced by four (relative 4 becomes 0), and null
			// signals that this class has no input at that position.
			index -= 4;
			return null;
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The references are created in the same order as the GetSyncMember cases, so positions 3
		// to 6 resolve to non-null references.
		String = new SyncRef<INodeObjectOutput<string>>();
		Separator = new SyncRef<INodeObjectOutput<string>>();
		RemoveEmptyEntries = new SyncRef<INodeValueOutput<bool>>();
		TrimEntries = new SyncRef<INodeValueOutput<bool>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => String, 
			4 => Separator, 
			5 => RemoveEmptyEntries, 
			6 => TrimEntries, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SplitString __New()
	{
		return new SplitString();
	}
}
