/*
 * Gives an eight-argument Action method-proxy node a synchronized data-model form, bound to the
 * node class returned by NodeType. T2 and T7 are unmanaged, so Arg2 and Arg7 reference value
 * outputs; the other six reference object outputs. The component holds one node at a time:
 * Instantiate creates it, AssociateInstanceInternal adopts one, and ClearInstance drops it. Inputs
 * and sync members are reached by index, with the base class's entries first and the arguments
 * after them.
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
/// If a where clause changes, the output interface of the matching Arg field and its initializer
/// must change with it.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.AB)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<System.Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T2 : unmanaged where T7 : unmanaged
{
	// Object output, since T0 has no unmanaged constraint.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	// Value output, because T2 is constrained to unmanaged.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7>);
	// Set only inside this class. Other code reads it directly, or through NodeInstance as a plain
	// INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws InvalidOperationException if a node is already held. Otherwise it stores the new node
	// and returns it through an `as` cast, which yields null when N does not fit, although the
	// node stays stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_007B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_007B;
		return syncMethodProxy_007B as N;
	}

	// Accepts only this node class or a subclass and overwrites any held node. On a mismatch it
	// throws before touching the field.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	// After this, NodeInstance is null and Instantiate may run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument inputs are counted on top of the base count.
	public override int NodeInputCount => base.NodeInputCount + 8;
	// Indices the base class claims never reach the switch. The remaining index picks Arg0 to Arg7
	// directly. Past that, 8 is removed before null is returned, so an index of 9 becomes 1 for
	// whoever searches next.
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
	public SyncMethodProxy_007B()
	{
	}
	// The base members are set up first, then one unlinked SyncRef per argument.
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
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	// Indices 0 to 4 map to members from the base side and 5 to 12 to Arg0 through Arg7, so
	// argument k is k + 5. Anything else throws ArgumentOutOfRangeException.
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
	// Static factory that uses the empty constructor; it does not create the node.
	public static SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_007B<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
