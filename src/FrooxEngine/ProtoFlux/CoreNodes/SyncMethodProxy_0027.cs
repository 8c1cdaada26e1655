/*
 * Wraps the six-argument runtime node global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027
 * as a synced component whose inputs supply an Action's six parameters. T0, T1, T2 and T5
 * reference object outputs, and the unmanaged T3 and T4 reference value outputs. One runtime node
 * is attached through Instantiate or AssociateInstanceInternal and removed with ClearInstance.
 * Inputs and sync members follow the base class's own in numbering.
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
public class SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws when a node is already bound; ClearInstance must set the property to null before
		// another node can be created.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> syncMethodProxy_0027 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = syncMethodProxy_0027;
		// The node is stored first, so a failed cast to N returns null but leaves
		// TypedNodeInstance set.
		return syncMethodProxy_0027 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Null or a node of different type arguments lands here, and whatever node was bound stays
		// bound.
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5>)}");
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
		// Only reached when the base gave null: 0 to 5 return Arg0 to Arg5, and any other index
		// drops by 6, so 7 leaves as 1.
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

	public SyncMethodProxy_0027()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Until this runs, the Arg fields are null, and GetSyncMember would return null for slots
		// 5 to 10.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 hold base members and 5 to 10 hold Arg0 to Arg5, so index 9 returns Arg4;
		// anything outside throws.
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

	public static SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5>();
	}
}
