/*
 * Data model for an eight-argument method proxy node. Each argument is held as a SyncRef to the
 * node output that feeds it. The model either creates or binds one runtime node of the same name
 * from FrooxEngine.ProtoFlux.CoreNodes and keeps it in TypedNodeInstance until ClearInstance.
 * Input lookup and sync-member lookup both put the base class's members first and the eight
 * arguments after them, so changing the order of either shifts every argument.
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
public class SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T4 : unmanaged where T7 : unmanaged
{
	// Arg0, Arg4 and Arg7 reference value outputs, matching the unmanaged constraint on T0, T4 and
	// T7. The other five reference object outputs. Each field is null until InitializeSyncMembers
	// assigns it.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance. NodeInstance exposes the same object as a plain INode.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once while one is held. A second call throws
	// InvalidOperationException, so ClearInstance has to run before instantiating again.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The new node is stored before the cast, so TypedNodeInstance is set even when the node
		// is not an N and the method returns null.
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_006E = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>());
		return syncMethodProxy_006E as N;
	}

	// Binds an existing node instead of creating one. Unlike Instantiate, it does not check for a
	// held instance and simply replaces it. A null node, or a node with other type arguments, ends
	// in ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_006E = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (syncMethodProxy_006E != null)
		{
			TypedNodeInstance = syncMethodProxy_006E;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	// The base class sees the ref index first. The arguments are matched only when it returns
	// null, using the index as the base left it.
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
		// Past the eight arguments, eight is subtracted so a caller continuing the chain sees the
		// index relative to its own inputs; for example, 10 becomes 2. Null means nothing matched
		// here.
		default:
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_006E()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first; then each argument gets a new, empty SyncRef.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	// Fixed positional map: 0 to 4 are persistent, updateOrder, EnabledField, Next and Method, and
	// Arg0 to Arg7 sit at 5 to 12. Any other index, negative ones included, throws
	// ArgumentOutOfRangeException.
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

	// Static factory that returns a new data model through the parameterless constructor, with no
	// runtime node attached.
	public static SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
