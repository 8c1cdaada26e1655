/*
 * Concrete ValueReinterpreter from uint to float, two 32-bit types. It is the counterpart of
 * FloatAsUInt and differs only in its runtime node type. The Value input comes from the base
 * class, and this class manages the single runtime UIntAsFloat instance.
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
public class UIntAsFloat : ValueReinterpreter<uint, float>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UIntAsFloat);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UIntAsFloat TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creating a second instance without an intervening ClearInstance throws. The stored node is
	/// kept even when the cast to N fails and null is returned.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UIntAsFloat uIntAsFloat = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UIntAsFloat();
		TypedNodeInstance = uIntAsFloat;
		return uIntAsFloat as N;
	}

	/// <summary>
	/// An existing runtime node is adopted only if it is a UIntAsFloat. Otherwise the call throws
	/// and the current reference stays as it was.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UIntAsFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.UIntAsFloat));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds no fields. The base creates Value.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Index 3 is the inherited Value input, and indices outside 0 to 3 throw.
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

	public static UIntAsFloat __New()
	{
		return new UIntAsFloat();
	}
}
