/*
 * Provides the data-model side of the five-argument ProtoFlux node SyncMethodProxy_000B. The
 * runtime node lives in TypedNodeInstance. Instantiate creates it and refuses to run twice,
 * AssociateInstanceInternal attaches an existing node of the same closed type, and ClearInstance
 * releases it so either can run again. Arg0–Arg4 reference upstream outputs and are listed after
 * the base proxy's inputs and members.
 */
using System;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_000B<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T2 : unmanaged where T4 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	// T2 and T4 are unmanaged and so link to value outputs. T0, T1 and T3 are unconstrained and
	// link to object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4> syncMethodProxy_000B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4>();
		TypedNodeInstance = syncMethodProxy_000B;
		// This returns null when N is not compatible with this node type, even though the new node
		// has already been stored.
		return syncMethodProxy_000B as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4> syncMethodProxy_000B = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4>;
		if (syncMethodProxy_000B != null)
		{
			TypedNodeInstance = syncMethodProxy_000B;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Five inputs are added to the base count, one per Arg field, matching the switch below.
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Indices claimed by the base come back unchanged. Otherwise the index is treated as
		// starting at Arg0, so 4 gives Arg4.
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
		default:
			index -= 5;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0–4 hold persistent, updateOrder, EnabledField, Next and Method, and 5–9 hold
		// Arg0–Arg4. So 7 returns Arg2, and 10 or more throws.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates the proxy object, not the runtime node.
	public static SyncMethodProxy_000B<T0, T1, T2, T3, T4> __New()
	{
		return new SyncMethodProxy_000B<T0, T1, T2, T3, T4>();
	}
}
