/*
 * Pairs an engine component with one runtime node that casts long to decimal. The component
 * creates the node itself through Instantiate or adopts a given one through
 * AssociateInstanceInternal, and it exposes its inherited sync members by index. Calling
 * ClearInstance resets the component so that Instantiate is allowed again.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_long_To_decimal : ValueCast<long, decimal>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_decimal);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_decimal TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The guard makes creation one-shot, and only ClearInstance reopens it.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_decimal obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_decimal();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_decimal cast_long_To_decimal = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_decimal;
		// A node of another type, or null, fails this check and leads to the throw.
		if (cast_long_To_decimal != null)
		{
			TypedNodeInstance = cast_long_To_decimal;
			return;
		}
		// The message carries the full name of the runtime class that was expected.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long_To_decimal));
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
		// A call with index 2 returns EnabledField, and anything outside 0 to 3 throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// The returned component holds no node yet, so NodeInstance stays null until Instantiate or
	// association.
	public static Cast_long_To_decimal __New()
	{
		return new Cast_long_To_decimal();
	}
}
