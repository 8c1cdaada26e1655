/*
 * Pairs the eight-argument ProtoFlux node SyncMethodProxy_000B with a synchronized data-model
 * proxy. Instantiate builds the runtime node at most once per proxy, AssociateInstanceInternal
 * binds an existing node of the same closed type, and ClearInstance drops it. NodeInstance returns
 * whichever node is held. Arg0–Arg7 link to upstream outputs and come after the base proxy's
 * inputs and members in both indexed lookups.
 */
using System;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	// T0, T1 and T3 have no unmanaged constraint and take object outputs, while T2 and T4–T7 take
	// value outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This throws when a node is already held, so repeated instantiation cannot silently swap
		// the runtime node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_000B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = syncMethodProxy_000B;
		// This yields null if N cannot hold this node type, but the node is stored regardless.
		return syncMethodProxy_000B as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> syncMethodProxy_000B = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>;
		// On a type mismatch, including a null node, nothing is stored and an ArgumentException
		// names the expected type.
		if (syncMethodProxy_000B != null)
		{
			TypedNodeInstance = syncMethodProxy_000B;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight inputs are added to the base count, equal to the Arg fields and the switch cases.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs win, and only an unclaimed index reaches the switch, where it counts from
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
		case 7:
			return Arg7;
		default:
			// Beyond Arg7 the index shrinks by eight (12 becomes 4), and null tells the caller no
			// input here matched.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Inherited members come first, matching their sync indices 0–4 ahead of the Args.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 5–12 map to Arg0–Arg7, so 8 returns Arg3, and indices outside 0–12 throw.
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
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Builds the proxy, not the runtime node.
	public static SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
