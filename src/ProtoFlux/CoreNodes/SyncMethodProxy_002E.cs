/*
 * Wraps the runtime node of the same name from FrooxEngine.ProtoFlux.CoreNodes in a synchronized
 * component with seven argument inputs, each a SyncRef to another node's output. TypedNodeInstance
 * is set by Instantiate or AssociateInstanceInternal and emptied by ClearInstance, so it holds at
 * most one node. Lookups by input or member index pass the base class's slots before reaching Arg0
 * to Arg6.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common)]
public class SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	// Unmanaged-constrained parameters (T0, T4, T6) link to value outputs; the rest link to object
	// outputs.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Throws if a node is already held, so the node must be cleared before another is created.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_002E = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_002E;
		return syncMethodProxy_002E as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// The type test rejects other node types and null with ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs are counted after the base class's inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null base result wins; otherwise index is read as relative to Arg0.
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
		default:
			// Rebases the index past these seven slots for a caller further up; 8 becomes 1 and
			// null is returned.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_002E()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members come first; Arg0 to Arg6 must stay in step with GetInputInternal and
		// GetSyncMember.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Five base members occupy 0 to 4, so ArgN is at N + 5: 11 gives Arg6, and 12 or a
		// negative index throws ArgumentOutOfRangeException.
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

	// Builds a component through the empty constructor; TypedNodeInstance starts null.
	public static SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_002E<T0, T1, T2, T3, T4, T5, T6>();
	}
}
