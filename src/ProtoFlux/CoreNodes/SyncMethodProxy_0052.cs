/*
 * Wraps a runtime method-proxy node that takes eight arguments, so that its inputs are held in the
 * data model as synchronized references. Each Arg field points at another node's output. It uses a
 * value output where the type parameter is unmanaged and an object output otherwise. Instantiate
 * or AssociateInstanceInternal binds a single runtime node, and ClearInstance drops it. The input
 * and sync-member lookups resolve the inherited members first, then Arg0 to Arg7 in order.
 */
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine;
using System;
using System.Security.Cryptography;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitives)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	// T0, T2, T3, T5 and T7 are constrained to unmanaged, so Arg0, Arg2, Arg3, Arg5 and Arg7
	// reference value outputs; Arg1, Arg4 and Arg6 reference object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node only when none is bound; otherwise it throws until ClearInstance
	// runs. If N is not a type the node converts to, the as cast returns null, yet
	// TypedNodeInstance is still set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node or one of another type fails the pattern and throws, leaving the earlier
		// instance untouched.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> valid) TypedNodeInstance = valid;
		else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;
	// The base lookup runs first on the shared ref index. If no Arg matches, 8 is subtracted so a
	// further caller sees the remainder; for example, 10 left by the base returns null and leaves
	// index at 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef member = base.GetInputInternal(ref index);
		if (member is not null) return member;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			default: index -= 8; return null;
		}
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0052() { }

	// The base runs first so that its members exist; the Arg fields remain null until the eight
	// references are created here.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}
	// Indices 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7, so reordering changes
	// what each index names; 13 and above throw.
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};
	public static SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new SyncMethodProxy_0052<T0, T1, T2, T3, T4, T5, T6, T7>();
}
