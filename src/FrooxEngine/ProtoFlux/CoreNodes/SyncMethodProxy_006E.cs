/*
 * Data model for a seven-argument method proxy node: SyncRefs Arg0 to Arg6 point at the outputs
 * feeding each argument. The model owns or binds one runtime node of the matching CoreNodes type.
 * Instantiate and AssociateInstanceInternal fill TypedNodeInstance and ClearInstance empties it.
 * Positional lookups list the base class's members before the seven arguments.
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
public class SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T4 : unmanaged
{
	// Only Arg0 and Arg4 take value outputs, in step with the unmanaged constraint on T0 and T4.
	// Arg1 to Arg3, Arg5 and Arg6 take object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>);

	// Holds the runtime node between Instantiate or AssociateInstanceInternal and ClearInstance;
	// it is null outside that span.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException if a node is already held, so there is never more than one
	// created node without a ClearInstance in between.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Assignment and cast are separate steps: the node stays stored even if "as N" yields
		// null.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_006E = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>());
		return syncMethodProxy_006E as N;
	}

	// Accepts only this exact generic node type; anything else, null included, throws
	// ArgumentException. An already held node is overwritten without a check.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_006E = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>;
		if (syncMethodProxy_006E != null)
		{
			TypedNodeInstance = syncMethodProxy_006E;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	// Chained lookup: the base class is tried first with the shared ref index. Only a null result
	// lets the remaining index select Arg0 to Arg6.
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
		// Seven is subtracted for a caller further down the chain; an index of 9 here leaves 2 and
		// returns null.
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006E()
	{
	}

	// Calls base first so the inherited sync members exist, then creates all seven argument
	// references.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	// Indices 0 to 4 map to the inherited members plus Next and Method, and Arg0 to Arg6 follow at
	// 5 to 11. Anything else throws ArgumentOutOfRangeException.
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

	// Returns a fresh instance through the parameterless constructor; nothing is instantiated or
	// associated yet.
	public static SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>();
	}
}
