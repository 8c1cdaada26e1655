/*
 * Data model for a seven-argument method proxy node that stores one SyncRef per argument and owns
 * at most one runtime node of the same generic CoreNodes type. Instantiate creates that node,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it. Inputs and sync
 * members are looked up by position, with the base class's entries ahead of the arguments.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Elements.Assets;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using Renderite.Shared;
using SkyFrost.Base.Models;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.AllValueTypes)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T4 : unmanaged
{
	// Arg4 is the only value-output reference, following the sole unmanaged constraint on T4. The
	// other six are object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>);

	// Null until a node is created or associated, and reset to null by ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// A held node makes this throw InvalidOperationException; only ClearInstance allows a new one.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Stored first and cast afterwards, so a wrong N returns null but leaves the node in
		// TypedNodeInstance.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_006F = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>());
		return syncMethodProxy_006F as N;
	}

	// Silently replaces any held node of the exact generic type. A null or differently typed node
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_006F = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>;
		if (syncMethodProxy_006F != null)
		{
			TypedNodeInstance = syncMethodProxy_006F;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	// Lets the base class consume the index first; a null from it means the index, as adjusted by
	// the base, now counts from Arg0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		case 0:
			return Arg0;
		case 1:
			return Arg1;
		case 2:
			return Arg2;
		case 3:
			return Arg3;
		case 4:
			return Arg4;
		case 5:
			return Arg5;
		case 6:
			return Arg6;
		// Seven is taken off for a caller continuing the chain, for example 8 becomes 1, and null
		// signals no match here.
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006F()
	{
	}

	// The base class's members must exist first; then all seven argument references are created
	// fresh.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	// Positions 0 to 4 are the inherited members plus Next and Method, and Arg0 to Arg6 follow at
	// 5 to 11. Other values throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			11 => Arg6, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory giving a new, unbound data model via the parameterless constructor.
	public static SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>();
	}
}
