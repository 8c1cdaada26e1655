/*
 * Data model for an eight-argument method proxy node whose arguments are SyncRefs to upstream
 * outputs. It creates, binds or clears one runtime node of the same generic type from the
 * CoreNodes namespace. The lookup methods expose members by position, base-class entries first and
 * then Arg0 to Arg7, so the field order and both index maps must be kept in step.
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
public class SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T4 : unmanaged where T7 : unmanaged
{
	// Arg4 and Arg7 are the only value-output references, matching the unmanaged constraint on T4
	// and T7. Arg0 to Arg3, Arg5 and Arg6 are object outputs with no constraint on their types.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Private setter; the property is assigned only in Instantiate, AssociateInstanceInternal and
	// ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Refuses to build a second node while one is held: an InvalidOperationException tells the
	// caller to ClearInstance first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// TypedNodeInstance is written before "as N", so a mismatched N gives null while the node
		// remains held.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_006F = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7>());
		return syncMethodProxy_006F as N;
	}

	// Replaces whatever node is held, without the double-instantiation check, when the argument is
	// this exact node type. Otherwise, null included, it throws ArgumentException naming the
	// expected type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_006F = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (syncMethodProxy_006F != null)
		{
			TypedNodeInstance = syncMethodProxy_006F;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight more inputs than the base class reports, one per argument.
	public override int NodeInputCount => base.NodeInputCount + 8;

	// The ref index passes through the base class first; only when that returns null is the
	// adjusted index matched against the eight arguments.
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
		// Indices beyond Arg7 lose eight so a further caller can continue counting; for example,
		// 12 becomes 4, with null returned here.
		default:
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006F()
	{
	}

	// Inherited members first, then each of the eight argument references is created empty.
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
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	// Positions 0 to 4 are the inherited members plus Next and Method, and Arg0 to Arg7 take 5 to
	// 12. Out-of-range indices throw ArgumentOutOfRangeException.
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
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates a new data model through the empty constructor; it has no node until Instantiate or
	// AssociateInstanceInternal is called.
	public static SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
