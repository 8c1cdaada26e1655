/*
 * Wraps the runtime node global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026 with seven
 * type arguments as a synced component, whose seven argument inputs line up with the parameters of
 * an Action. The unmanaged T0, T3, T4 and T6 reference value outputs, and T1, T2 and T5 reference
 * object outputs. Instantiate or AssociateInstanceInternal binds one runtime node and
 * ClearInstance releases it. Inputs and sync members are numbered after the ones the base class
 * supplies.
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
public class SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may be bound at a time; ClearInstance sets the property back to
		// null, which lets Instantiate run again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_0026 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_0026;
		// The node is stored before the cast, so if N is not a type it converts to, the caller
		// gets null while TypedNodeInstance stays set.
		return syncMethodProxy_0026 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Reached when node is null or carries other type arguments; a node bound earlier, if any,
		// is kept.
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6>)}");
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
		// Reached only when the base returned null: 0 to 6 pick Arg0 to Arg6, and any other index
		// is reduced by 7 for the caller, so 9 leaves as 2.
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

	public SyncMethodProxy_0026()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Each Arg field is null until this runs, and GetInputInternal and GetSyncMember hand the
		// fields out as they are.
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 are members from the base class and 5 to 11 are Arg0 to Arg6, so index 8
		// returns Arg3; any other index throws.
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

	public static SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0026<T0, T1, T2, T3, T4, T5, T6>();
	}
}
