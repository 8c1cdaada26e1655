/*
 * Concrete ValueReinterpreter pairing Half with ushort, which are both 16-bit types. It supplies
 * only the runtime HalfAsUShort instance handling, and inherits its Value input and its
 * single-input numbering from the base.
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
public class HalfAsUShort : ValueReinterpreter<Half, ushort>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAsUShort);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAsUShort TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Only one runtime node may exist at a time. A repeat call throws InvalidOperationException
	/// until ClearInstance resets the reference.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAsUShort halfAsUShort = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAsUShort();
		TypedNodeInstance = halfAsUShort;
		return halfAsUShort as N;
	}

	/// <summary>
	/// Accepts only a runtime HalfAsUShort, and any other node throws ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAsUShort typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.HalfAsUShort));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Only the base call runs, and it creates the Value input.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// Value is member 3, after persistent, updateOrder and EnabledField, and higher indices throw.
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

	public static HalfAsUShort __New()
	{
		return new HalfAsUShort();
	}
}
