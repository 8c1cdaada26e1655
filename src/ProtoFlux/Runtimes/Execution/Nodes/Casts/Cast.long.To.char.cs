/*
 * Gives the engine one component per runtime cast node from long to char and holds that node's
 * typed reference. The reference is set by Instantiate or by AssociateInstanceInternal, read
 * through NodeInstance, and cleared by ClearInstance.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_long_To_char : ValueCast<long, char>
{
	// Names the same runtime class that Instantiate creates and that AssociateInstanceInternal
	// accepts.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_char);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_char TypedNodeInstance { get; private set; }

	// This is null until Instantiate or AssociateInstanceInternal has run, and null again after
	// ClearInstance.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_char obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_char();
		TypedNodeInstance = obj;
		return obj as N;
	}

	// Unlike Instantiate, this replaces any instance already held without throwing.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_char cast_long_To_char = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_char;
		if (cast_long_To_char != null)
		{
			TypedNodeInstance = cast_long_To_char;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_char));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This adds nothing beyond the base call, so the four members returned by GetSyncMember are
	// all inherited.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_long_To_char __New()
	{
		return new Cast_long_To_char();
	}
}
