/*
 * Wraps the runtime node global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027 with seven
 * type arguments as a synced component whose argument inputs feed the seven parameters of an
 * Action. T0, T1, T2 and T5 have no constraint and reference object outputs, while the unmanaged
 * T3, T4 and T6 reference value outputs. Instantiate or AssociateInstanceInternal attaches one
 * runtime node and ClearInstance detaches it. GetInputInternal and GetSyncMember number the seven
 * references after the base class members.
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
public class SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Binding is one node at a time; after ClearInstance nulls the property, a fresh node can
		// be created.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_0027 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_0027;
		// The new node is kept even when the cast to N fails and null is returned.
		return syncMethodProxy_0027 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Thrown for null or for a node with other type arguments; the current binding is left
		// unchanged.
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6>)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The base returned null, so 0 to 6 choose Arg0 to Arg6; other indices lose 7 for the
		// caller, so 11 leaves as 4.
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
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0027()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Every Arg reference starts empty here after the base members are created; before this
		// they are null.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members occupy 0 to 4 and Arg0 to Arg6 occupy 5 to 11, so index 5 returns Arg0;
		// other values throw.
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
			11 => Arg6, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6>();
	}
}
