/*
 * Engine-side component for a reinterpreting node from a double input to a ulong value, wrapping
 * the runtime node of the same name. Instantiate creates that node once, AssociateInstanceInternal
 * binds an existing one, and ClearInstance resets TypedNodeInstance to null. It adds no sync
 * members of its own, so InitializeSyncMembers only defers to the base.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary" })]
public class DoubleAsULong : ValueReinterpreter<double, ulong>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.DoubleAsULong);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.DoubleAsULong TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while a runtime node is still held, so ClearInstance has to come before a fresh
		// Instantiate.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.DoubleAsULong doubleAsULong = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.DoubleAsULong();
		TypedNodeInstance = doubleAsULong;
		return doubleAsULong as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.DoubleAsULong nodeInstance)
		{
			TypedNodeInstance = nodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.DoubleAsULong)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public DoubleAsULong()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The only member beyond the three inherited ones is the base class's Value at index 3;
		// any other index throws ArgumentOutOfRangeException.
		ISyncMember result = index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
		return result;
	}

	public static DoubleAsULong __New()
	{
		return new DoubleAsULong();
	}
}
