/*
 * Wraps a five-argument ProtoFlux method proxy node for the synchronized data model. The five
 * SyncRef links, created in InitializeSyncMembers, say which outputs supply the arguments. Lookups
 * by input index and by sync member index place them after the inherited entries. The wrapper
 * keeps one runtime node at a time, set by Instantiate or AssociateInstanceInternal and cleared by
 * ClearInstance.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T0 to T2 are unconstrained and use object outputs. T3 and T4 must be unmanaged and use value
/// outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Value)]
public class SyncMethodProxy_0007<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T3 : unmanaged where T4 : unmanaged
{
	public readonly SyncRef<INodeObjectOutput<T0>> Arg0;

	public readonly SyncRef<INodeObjectOutput<T1>> Arg1;

	public readonly SyncRef<INodeObjectOutput<T2>> Arg2;

	public readonly SyncRef<INodeValueOutput<T3>> Arg3;

	public readonly SyncRef<INodeValueOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards the single-node rule. This throws instead of replacing a node that is already
		// tracked.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Reached for null or a mismatched node. The message names the expected closed generic
		// type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0007<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 5;

	/// <summary>
	/// The base consumes its inputs first. For a local index of 4 this returns Arg4, while 7 is
	/// lowered to 2 and null is returned.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
		default:
			index -= 5;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The links must exist before any lookup, since GetInputInternal and GetSyncMember return
		// the fields as they stand.
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members take 0 to 4, and Arg0 to Arg4 take 5 to 9, so 6 yields Arg1. Any other
		// index throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0007<T0, T1, T2, T3, T4> __New()
	{
		return new SyncMethodProxy_0007<T0, T1, T2, T3, T4>();
	}
}
