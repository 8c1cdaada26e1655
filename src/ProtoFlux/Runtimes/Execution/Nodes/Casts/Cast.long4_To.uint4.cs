/*
 * Binds one runtime node that casts long4 to uint4 to an engine component. The component holds the
 * node in TypedNodeInstance, filled by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance, and it lists four inherited sync members by index.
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
public class Cast_long4_To_uint4 : ValueCast<long4, uint4>
{
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_uint4);

	// The private setter means only this class's methods change which node is held.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_uint4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate throws instead of replacing, unlike AssociateInstanceInternal, which
		// overwrites.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_uint4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_uint4();
		TypedNodeInstance = obj;
		return obj as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_uint4 cast_long4_To_uint = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_uint4;
		// Both a null node and a node of a different class fail here and throw.
		if (cast_long4_To_uint != null)
		{
			TypedNodeInstance = cast_long4_To_uint;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Cast_long4_To_uint4));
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
		// Index 3 returns Input, and 4 or higher throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Cast_long4_To_uint4 __New()
	{
		return new Cast_long4_To_uint4();
	}
}
