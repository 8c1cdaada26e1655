/*
 * Represents an eight-argument Action method-proxy node as a synchronized data-model component,
 * paired with the node class given by NodeType. T0, T1 and T7 are unmanaged and take value
 * outputs; T2 through T6 take object outputs. Instantiate creates the one held node or
 * AssociateInstanceInternal adopts an existing one, and ClearInstance empties the slot.
 * GetInputInternal and GetSyncMember expose the argument references by position, after the base
 * class's own entries.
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
/// A constraint change on any type parameter requires switching that argument's output interface in
/// both its field and its initializer.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AB)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T7 : unmanaged
{
	// Value outputs for the unmanaged T0 and T1; the next five arguments use object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	// Value output, since T7 is also unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// Node class this wrapper builds and accepts. Its namespace differs from the file's
	// FrooxEngine.FrooxEngine namespace.
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7>);
	// One node at most; the setter is private, so only the instantiate, associate and clear paths
	// change it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws if a node is already held. The new node is stored before the `as` cast, so a
	// mismatched N returns null but leaves the node in place.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_007C = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_007C;
		return syncMethodProxy_007C as N;
	}

	// Replaces whatever node is held when the type matches. A node of another type raises
	// ArgumentException with the field untouched.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base class's inputs plus the eight arguments.
	public override int NodeInputCount => base.NodeInputCount + 8;
	// The base gets the first chance to resolve the index. Only on null does the switch choose
	// Arg0 to Arg7, and a miss subtracts 8: an index of 11 returns null and leaves 3.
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

		case 7:
			return Arg7;
		}
		index -= 8;
		return null;
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_007C()
	{
	}
	// Runs the base setup before creating the eight empty argument references.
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
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	// Positions 0 to 4 are members from the base side, and Arg0 to Arg7 follow at 5 to 12. Moving
	// a case changes the member that index returns, and unlisted indices throw
	// ArgumentOutOfRangeException.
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
			12 => Arg7,
			_ => throw new System.ArgumentOutOfRangeException(),
		};
	}

	// Returns a new component through the empty constructor, with no node created yet.
	public static SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_007C<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
