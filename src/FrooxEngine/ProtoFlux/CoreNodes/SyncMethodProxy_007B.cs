/*
 * Holds a ProtoFlux method-proxy node for a seven-argument Action as a synchronized component,
 * paired with the node class in NodeType. Only T2 is constrained to unmanaged, so Arg2 references
 * a value output and the other six reference object outputs. A single node is kept in
 * TypedNodeInstance; it is created by Instantiate or taken over by AssociateInstanceInternal, and
 * released by ClearInstance. Index-based lookups list the base class's members before the seven
 * arguments.
 */
#pragma warning disable
using global::System;
using global::System.Reflection;
using global::System.Collections.Generic;
using global::Elements.Assets;
using global::Awwdio;
using global::Elements.Core;
using global::FrooxEngine;
using global::FrooxEngine.CommonAvatar;
using global::FrooxEngine.Undo;
using global::FrooxEngine.UIX;
using global::Renderite.Shared;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
/// <summary>
/// Each Arg field's output interface follows from the where clause on its type parameter, so the
/// two must change together.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AB)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>> where T2 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	// The only value output here, matching the unmanaged constraint on T2.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Exact generic class that the node instance must be, or derive from, for
	// AssociateInstanceInternal to accept it.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6>);
	// Null until a node is created or adopted; ClearInstance returns it to null.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creating twice without ClearInstance throws. The returned value is null when N cannot hold
	// this node type, yet the node is still kept.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_007B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_007B;
		return syncMethodProxy_007B as N;
	}

	// Overwrites any held node when the type matches. Otherwise it throws ArgumentException and
	// changes nothing.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs are counted after the base class's inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;
	// Only a null from the base lets the switch run. The switch maps 0 to 6 onto Arg0 to Arg6, and
	// a miss subtracts 7, so an index of 9 returns null and leaves 2.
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
		}
		index -= 7;
		return null;
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_007B()
	{
	}
	// Base members come first, followed by seven empty argument references in field order.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	// Argument k is found at k + 5 after the five base-side members, with Arg6 at 11. Indices
	// above 11 or below 0 throw ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => this.persistent,
			1 => this.updateOrder,
			2 => this.EnabledField,
			3 => Next,
			4 => Method,
			5 => Arg0,
			6 => Arg1,
			7 => Arg2,
			8 => Arg3,
			9 => Arg4,
			10 => Arg5,
			11 => Arg6,
			_ => throw new System.ArgumentOutOfRangeException(),
		};
	}
	// Builds the component with its empty constructor; no node exists until Instantiate.
	public static SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6>();
	}
}
