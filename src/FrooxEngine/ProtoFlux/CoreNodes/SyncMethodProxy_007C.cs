/*
 * Presents a seven-argument Action method-proxy node as a synchronized component, bound to the
 * node class reported by NodeType. T0 and T1 are unmanaged, so Arg0 and Arg1 reference value
 * outputs; Arg2 through Arg6 reference object outputs. A single node instance is held at a time;
 * it is built by Instantiate or adopted by AssociateInstanceInternal, and dropped by
 * ClearInstance. Inputs and sync members are addressed by index, with the base class's own entries
 * ahead of the arguments.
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
/// The output interface of every Arg field must agree with the where clause on its type parameter.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AB)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged
{
	// Arg0 and Arg1 use value outputs because their types are unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	// From here on the types are unconstrained, so object outputs are used.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Node type that Instantiate creates and that an adopted node must match.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6>);
	// Stays null until a node is created or associated, and is reset by ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// A second call throws unless ClearInstance ran first. The node is kept even when the `as`
	// cast to N yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_007C = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_007C;
		return syncMethodProxy_007C as N;
	}

	// Swaps in the given node when it is this node class or a subclass, without checking for a
	// held one. Otherwise it throws ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs are added after the base class's count.
	public override int NodeInputCount => base.NodeInputCount + 7;
	// The base resolves its inputs before the switch sees the index. Arg0 to Arg6 answer 0 to 6,
	// and any other index drops by 7, so 7 becomes 0 for the next search.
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
	public SyncMethodProxy_007C()
	{
	}
	// Base members are initialized first, then the seven empty argument references.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	// Argument k maps to k + 5, after five base-side members, so Arg6 is 11. Any index outside 0
	// to 11 throws ArgumentOutOfRangeException.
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

	// Factory that calls the empty constructor; it creates only the component, and the node waits
	// for Instantiate.
	public static SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6>();
	}
}
