/*
 * Wraps a runtime less-or-equal string comparison node, shown under the label ≤ and grouped with
 * the other less-or-equal operators. It declares no inputs of its own: A, B and ComparisonType are
 * inherited from StringComparer<bool>, which also supplies the input count and lookup. The
 * OldTypeName attribute ties the type name it lists to this class.
 */
using System;
using Elements.Data;

using FrooxEngine;
using FrooxEngine.ProtoFlux;

using ProtoFlux.Core;

using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Strings" })]
[Grouping("Core.Operators.LessOrEqual")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Strings.SmallerOrEqual_String")]
public class LessOrEqual_String : StringComparer<bool>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessOrEqual_String);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessOrEqual_String TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessOrEqual_String obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessOrEqual_String();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessOrEqual_String lessOrEqual_String = node as global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessOrEqual_String;
		if (lessOrEqual_String != null)
		{
			TypedNodeInstance = lessOrEqual_String;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Strings.LessOrEqual_String)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// NodeName is only the displayed label; the runtime node that gets created is fixed by
	// Instantiate and reported by NodeType.
	public override global::System.String NodeName => "≤";

	protected override void InitializeSyncMembers()
	{
		// Adds no members of its own, so it only runs the base initialization.
		base.InitializeSyncMembers();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Sync members 3 to 5 are the inherited A, B and ComparisonType, numbered after
		// persistent, updateOrder and EnabledField.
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

	public static LessOrEqual_String __New()
	{
		return new LessOrEqual_String();
	}
}
