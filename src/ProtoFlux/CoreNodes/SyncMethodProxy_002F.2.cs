/*
 * Binds a runtime node of the same name from FrooxEngine.ProtoFlux.CoreNodes to a synchronized
 * component with seven argument inputs linked by SyncRef to other nodes' outputs. Instantiate
 * creates the node or AssociateInstanceInternal adopts one, and ClearInstance releases it, so at
 * most one node is held at a time. Input and member indices first cover the base class's slots,
 * then Arg0 to Arg6.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Common)]
public class SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T4 : unmanaged where T6 : unmanaged
{
	// Only T4 and T6 are constrained to unmanaged, so Arg4 and Arg6 link to value outputs and the
	// other five link to object outputs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Refuses to run twice without ClearInstance in between, throwing InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_002F = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_002F;
		return syncMethodProxy_002F as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Adopts the given node only if it is this node type or a subtype; otherwise, or on null,
		// throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>));
	}

	// Drops the held node so Instantiate can run again; the argument links are left as they are.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The base class's inputs plus these seven arguments.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves its own slots first; a null result means index now counts from
		// Arg0.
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
			// Moves the index past these seven slots so further lookups stay aligned; for example,
			// 10 becomes 3.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_002F()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Creates the seven argument links after the base members, in the same order GetSyncMember
		// lists them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Base members hold 0 to 4 and ArgN is at N + 5, so 9 gives Arg4 and 12 throws.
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

	// Returns a fresh component; no runtime node exists until Instantiate is called.
	public static SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_002F<T0, T1, T2, T3, T4, T5, T6>();
	}
}
