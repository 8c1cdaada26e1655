/*
 * Connects the six-argument ProtoFlux node SyncMethodProxy_000B to the synchronized data model.
 * Instantiate makes one runtime node, and AssociateInstanceInternal adopts one of matching type.
 * Either fills TypedNodeInstance, which NodeInstance exposes as an INode and ClearInstance resets.
 * Six SyncRef fields hold the links to the outputs feeding each argument, indexed after the base
 * proxy's own inputs and members.
 */
using System;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	// Value outputs serve the unmanaged T2, T4 and T5, and object outputs serve T0, T1 and T3.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate on the same proxy throws instead of discarding the existing node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5> syncMethodProxy_000B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = syncMethodProxy_000B;
		return syncMethodProxy_000B as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5> syncMethodProxy_000B = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5>;
		// The as-cast gives null for a node of any other closed type, which leads to the
		// ArgumentException below.
		if (syncMethodProxy_000B != null)
		{
			TypedNodeInstance = syncMethodProxy_000B;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// These are six extra inputs, which must stay in step with the cases of GetInputInternal and
	// the Arg fields.
	public override int NodeInputCount => base.NodeInputCount + 6;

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
		default:
			// Past Arg5, the index drops by six (8 becomes 2), and null signals that none of these
			// inputs matched.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// This runs before the Args are created, so the inherited members at sync indices 0–4
		// exist first.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Arg0–Arg5 occupy 5–10, so 10 returns Arg5. Indices of 11 and above, or negative ones,
		// throw.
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

	public static SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5> __New()
	{
		return new SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5>();
	}
}
