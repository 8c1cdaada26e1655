/*
 * Supplies the data-model proxy for the seven-argument ProtoFlux node SyncMethodProxy_000B. The
 * proxy tracks a single runtime node in TypedNodeInstance. Instantiate creates it, or
 * AssociateInstanceInternal binds it when the given node has exactly this closed generic type, and
 * ClearInstance clears it. Seven synchronized references, one per method argument, point at the
 * outputs that feed it and are indexed after everything the base proxy defines.
 */
using System;
using ProtoFlux.Core;
using System.Runtime.CompilerServices;
using FrooxEngine.ProtoFlux;
using FrooxEngine;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	// T2, T4, T5 and T6 are unmanaged and bind to value outputs, while T0, T1 and T3 bind to
	// object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This enforces the one-node rule: call ClearInstance before creating a replacement, or
		// this throws.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_000B = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = syncMethodProxy_000B;
		// The new node is already in TypedNodeInstance here, so an incompatible N yields null but
		// does not undo the store.
		return syncMethodProxy_000B as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> syncMethodProxy_000B = node as global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>;
		// Only an exact match of this closed type is accepted, and anything else throws below.
		if (syncMethodProxy_000B != null)
		{
			TypedNodeInstance = syncMethodProxy_000B;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// This is the base inputs plus one per Arg field, seven in total, and it must agree with the
	// switch in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		// The base resolves its own indices first. For the rest, 0 maps to Arg0 through 6 to Arg6.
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
			// Index 9, for example, leaves 2 after subtracting the seven inputs, and null is
			// returned.
			index -= 7;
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
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0–4 are inherited members and 5–11 are Arg0–Arg6, so 11 returns Arg6 and 12
		// throws.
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

	public static SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new SyncMethodProxy_000B<T0, T1, T2, T3, T4, T5, T6>();
	}
}
