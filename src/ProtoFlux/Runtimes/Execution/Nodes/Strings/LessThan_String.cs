/*
 * Wraps a runtime strict less-than string comparison node, shown under the label < and grouped
 * with the other less-than operators. Its comparison inputs A, B and ComparisonType are inherited
 * from StringComparer<bool>. This class defines only the typed instance handling, the label and
 * the sync member table.
 */
using System;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.LessThan")]
public class LessThan_String : StringComparer<bool>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessThan_String);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessThan_String TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Instantiate creates a LessThan_String runtime node whatever N is and returns it through as
	// N, which gives null if the node cannot be converted to N. A second call before ClearInstance
	// throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessThan_String obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessThan_String();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessThan_String lessThan_String = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessThan_String;
		if (lessThan_String != null)
		{
			TypedNodeInstance = lessThan_String;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessThan_String)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override global::System.String NodeName => "<";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Indices 6 and above throw ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => ComparisonType, 
			_ => throw new global::System.ArgumentOutOfRangeException(), 
		};
	}

	public static LessThan_String __New()
	{
		return new LessThan_String();
	}
}
