/*
 * Wraps the six-argument runtime node global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026
 * as a synced component, and its inputs supply the six parameters of an Action. T0, T3 and T4 are
 * unmanaged and reference value outputs, while T1, T2 and T5 reference object outputs. One runtime
 * node is bound by Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Inputs
 * and sync members are counted after the base class's own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Delegate)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Creating a node while one is bound throws; ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> syncMethodProxy_0026 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = syncMethodProxy_0026;
		// If N does not fit the node, the as cast returns null, yet the node is already stored in
		// TypedNodeInstance.
		return syncMethodProxy_0026 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any node of another type, including null, ends here without changing the bound node.
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Only reached when the base gave null: 0 to 5 map to Arg0 to Arg5, and other indices drop
		// by 6 for the caller, so 8 leaves as 2.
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
		default:
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0026()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are set up first; the Arg fields are null before this call.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 come from the base class and 5 to 10 are Arg0 to Arg5, so index 7 returns
		// Arg2; indices outside 0 to 10 throw.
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
			10 => Arg5, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5>();
	}
}
