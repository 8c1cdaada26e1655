/*
 * Data model for a seven-argument method proxy node: Arg0 to Arg6 are SyncRefs to the outputs
 * supplying each argument. TypedNodeInstance holds at most one runtime node of the same generic
 * CoreNodes type, filled by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 * Input and sync-member lookups place the base class's members first and the arguments in
 * declaration order after them.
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
public class SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	// Arg0 to Arg3 reference value outputs because T0 to T3 are constrained to unmanaged. Arg4 to
	// Arg6 reference object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>);

	// Assigned only by Instantiate, AssociateInstanceInternal and ClearInstance; it is null
	// whenever no node is held.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Throws InvalidOperationException rather than replacing a node already held; call
	// ClearInstance before building another.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The node is stored before the cast, so an unrelated N returns null while
		// TypedNodeInstance keeps the node.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_ = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>());
		return syncMethodProxy_ as N;
	}

	// Type-checks the supplied node and overwrites any held one. A mismatch or null throws
	// ArgumentException with the expected type name.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_ = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>;
		if (syncMethodProxy_ != null)
		{
			TypedNodeInstance = syncMethodProxy_;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	// Inputs are resolved base-first through the shared ref index; the switch runs only after the
	// base returns null.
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
		// Beyond Arg6, seven is subtracted for any caller still counting; for example, 7 becomes 0
		// and null is returned.
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_0070()
	{
	}

	// After the base class's members, every argument gets a newly created reference, the four
	// value outputs first.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}

	// Index 0 to 4 gives persistent, updateOrder, EnabledField, Next and Method, and 5 to 11 give
	// Arg0 to Arg6. Others throw ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new data model from the parameterless constructor, with no runtime node attached
	// yet.
	public static SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>();
	}
}
