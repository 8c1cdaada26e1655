/*
 * Represents, on the engine side, one runtime node that casts long4 to short4. Instantiate builds
 * the node once, AssociateInstanceInternal binds a given one, and ClearInstance releases it. Sync
 * members are served by fixed index from the base class.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution.Nodes.Casts;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Cast_long4_To_short4 : ValueCast<long4, short4>
{
	// This is the runtime type used by Instantiate and required by AssociateInstanceInternal.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_short4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_short4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held node blocks creation, so ClearInstance has to come first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_short4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_short4();
		TypedNodeInstance = obj;
		// If N cannot hold this type, the result is null but TypedNodeInstance keeps the node.
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_short4 cast_long4_To_short = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_short4;
		if (cast_long4_To_short != null)
		{
			TypedNodeInstance = cast_long4_To_short;
			return;
		}
		// The thrown message includes the expected runtime type's full name.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_short4));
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
		// Index 2 maps to EnabledField, and an index such as -1 throws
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

	public static Cast_long4_To_short4 __New()
	{
		return new Cast_long4_To_short4();
	}
}
