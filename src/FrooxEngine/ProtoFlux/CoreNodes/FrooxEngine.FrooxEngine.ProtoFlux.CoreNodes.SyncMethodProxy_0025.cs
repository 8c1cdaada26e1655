/*
 * Connects a six-parameter Action to a runtime method-proxy node of the same name from
 * global::FrooxEngine.ProtoFlux.CoreNodes through a synced component. Arg0 to Arg5 reference the
 * outputs feeding each parameter. The runtime node lives in TypedNodeInstance, set by Instantiate
 * or AssociateInstanceInternal and cleared by ClearInstance. Inputs and sync members list the
 * base's entries before the arguments.
 */
using FrooxEngine.ProtoFlux;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.FrooxEngine_ProtoFlux_Runtimes_Execution)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guarded so an existing runtime node is not replaced. Call ClearInstance first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> syncMethodProxy_ = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = syncMethodProxy_;
		// Binding happens before the cast, so a null return still leaves the node stored.
		return syncMethodProxy_ as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> syncMethodProxy_;
		// A failed cast, null included, throws and keeps the previous binding.
		if ((syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>) != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>));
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
		// Only reached after the base returned null. An index of 6 is past Arg5, so it becomes 0
		// and null comes back.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default:
				index -= 6;
				return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0025()
		: base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members exist first. Arg0 to Arg5 are null until this completes.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg0 to Arg5 sit at 5 to 10 after the five base members. Any other index throws
		// ArgumentOutOfRangeException.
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

	public static SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_0025<T0, T1, T2, T3, T4, T5>();
	}
}
