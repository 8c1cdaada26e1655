/*
 * Wraps the runtime double3-to-int3 cast node as a world component built on ValueCast<double3,
 * int3>. It keeps at most one runtime instance. Instantiate creates it or
 * AssociateInstanceInternal adopts it, and ClearInstance releases it so Instantiate may run again.
 * The Input listed by GetSyncMember is inherited, since this class declares no fields of its own.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Casts;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Core/Casts" })]
public class Legacy_Cast_double3_To_int3 : ValueCast<double3, int3>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Legacy_Cast_double3_To_int3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Legacy_Cast_double3_To_int3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Calling Instantiate twice without ClearInstance in between throws and keeps the
			// first instance.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Legacy_Cast_double3_To_int3 legacy_Cast_double3_To_int = new global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Legacy_Cast_double3_To_int3();
		TypedNodeInstance = legacy_Cast_double3_To_int;
		// If N is incompatible, the as cast returns null while the instance stays stored.
		return legacy_Cast_double3_To_int as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Legacy_Cast_double3_To_int3 legacy_Cast_double3_To_int = node as global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Legacy_Cast_double3_To_int3;
		if (legacy_Cast_double3_To_int != null)
		{
			TypedNodeInstance = legacy_Cast_double3_To_int;
			return;
		}
		// A null node or one of another type leaves TypedNodeInstance unchanged and throws.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Casts.Legacy_Cast_double3_To_int3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public Legacy_Cast_double3_To_int3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Adds no members, so the member list is the base's.
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed layout: 0 to 2 base members, 3 the inherited Input. Any other index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Input, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Declared new to hide the inherited static __New, so calling it through this type yields this
	// class.
	public new static Legacy_Cast_double3_To_int3 __New()
	{
		return new Legacy_Cast_double3_To_int3();
	}
}
