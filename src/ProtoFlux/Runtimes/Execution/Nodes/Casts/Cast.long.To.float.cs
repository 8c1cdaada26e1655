/*
 * Wraps a single runtime node that casts long to float for use as an engine component. A node
 * enters through Instantiate or AssociateInstanceInternal and leaves through ClearInstance. Sync
 * members are exposed by index, all of them inherited.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

/// <summary>
/// The attribute files the node under the shown cast category path.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_long_To_float : ValueCast<long, float>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// The exception fires only when a node is already held, including one set by
			// AssociateInstanceInternal.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_float obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_float();
		TypedNodeInstance = obj;
		// If N does not fit the created type, the caller receives null even though the node is
		// kept.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_float cast_long_To_float = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_float;
		if (cast_long_To_float != null)
		{
			TypedNodeInstance = cast_long_To_float;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_float));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order is persistent, updateOrder, EnabledField, Input; any other index throws, for
		// example 5.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_long_To_float __New()
	{
		return new Cast_long_To_float();
	}
}
