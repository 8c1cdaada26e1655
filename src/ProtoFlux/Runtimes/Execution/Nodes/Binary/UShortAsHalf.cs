/*
 * Concrete ValueReinterpreter from ushort to Half, two 16-bit types. It mirrors HalfAsUShort in
 * the other direction. It holds one runtime UShortAsHalf instance in TypedNodeInstance and relies
 * on the base class for its Value input.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Binary;
#pragma warning disable CS0649
#pragma warning disable IDE0051
#pragma warning disable IDE1006

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class UShortAsHalf : ValueReinterpreter<ushort, Half>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UShortAsHalf);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UShortAsHalf TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A repeat call throws while TypedNodeInstance is set. The new node is stored before the cast,
	/// so a null result for an unfitting N still leaves it in place.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UShortAsHalf uShortAsHalf = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UShortAsHalf();
		TypedNodeInstance = uShortAsHalf;
		return uShortAsHalf as N;
	}

	/// <summary>
	/// Only a runtime UShortAsHalf is accepted, and any other node type throws ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UShortAsHalf typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UShortAsHalf));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Nothing to add beyond the base, which creates Value.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Value sits at index 3, and requests outside 0 to 3 throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static UShortAsHalf __New()
	{
		return new UShortAsHalf();
	}
}
