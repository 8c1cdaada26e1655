/*
 * Concrete ValueReinterpreter from ulong to double, two 64-bit types. It manages one runtime
 * ULongAsDouble instance, inherits the Value input and its numbering from the base class, and adds
 * no sync members of its own.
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
public class ULongAsDouble : ValueReinterpreter<ulong, double>
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ULongAsDouble);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ULongAsDouble TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws when a runtime node is already held. After ClearInstance sets it back to null, a new
	/// one can be made.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ULongAsDouble uLongAsDouble = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ULongAsDouble();
		TypedNodeInstance = uLongAsDouble;
		return uLongAsDouble as N;
	}

	/// <summary>
	/// Adopts the given node only if it is the runtime ULongAsDouble type. A node of any other type
	/// causes ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ULongAsDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.ULongAsDouble));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The body only forwards to the base, which allocates the Value reference.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
	}

	/// <summary>
	/// The fixed order is persistent, updateOrder, EnabledField, then Value, and any other index
	/// throws ArgumentOutOfRangeException.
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

	public static ULongAsDouble __New()
	{
		return new ULongAsDouble();
	}
}
