using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Data-model wrapper for the runtime ProtoFlux method proxy node of the same name, taking seven
/// arguments through synchronized references to other nodes' outputs. The references are created in
/// InitializeSyncMembers. The runtime node is either built by Instantiate or attached by
/// AssociateInstanceInternal, and is dropped by ClearInstance. Inputs and sync members are numbered
/// after those of the base class. T2, T5 and T6 are unmanaged and connect to value outputs; T0, T1,
/// T3 and T4 connect to object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
	where T2 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>);

	// Null until Instantiate or AssociateInstanceInternal runs, and null again after
	// ClearInstance; NodeInstance returns it as it is.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		// The as cast gives null when N is not compatible, yet the new node is still stored in
		// TypedNodeInstance.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// A null node also fails this cast and reaches the ArgumentException.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_001B = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>;
		if (syncMethodProxy_001B != null)
		{
			TypedNodeInstance = syncMethodProxy_001B;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Keep this in step with the seven cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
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
		default:
			// Seven is subtracted when no argument matches, so an index of 9 leaves 2 in the
			// caller's variable.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 are inherited members. Arg0 through Arg6 follow at 5 through 11, and any
		// other index throws ArgumentOutOfRangeException.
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

	public new static SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_001B<T0, T1, T2, T3, T4, T5, T6>();
	}
}
