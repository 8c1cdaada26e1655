/*
 * Supplies the data-model side of a seven-argument method-proxy node, where T2, T3 and T5 are
 * unmanaged and wired to value outputs while the other arguments use object outputs. A single
 * runtime node is bound through Instantiate or AssociateInstanceInternal and released by
 * ClearInstance. Input and sync-member indices continue after those of the base class, with Arg0
 * to Arg6 in order.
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
public class SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	// Arg0, Arg1, Arg4 and Arg6 reference object outputs; Arg2, Arg3 and Arg5 reference value
	// outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Refuses with an exception if a node is already bound. An N the node cannot convert to makes
	// the as cast return null, although the node is still stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> valid) TypedNodeInstance = valid;
		else throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;
	// The base consumes its inputs first through the ref index. If no case matches, 7 is
	// subtracted; for example, a remaining index of 8 returns null and leaves 1.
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
			default: index -= 7; return null;
		}
	}

	public override string NodeName => "Method Proxy";
	public SyncMethodProxy_0053() { }

	// Calling the base first keeps the inherited members ahead of the seven Arg references.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
	}
	// Indices 0 to 4 are inherited and 5 to 11 are Arg0 to Arg6, so index 12 already throws.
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
		_ => throw new ArgumentOutOfRangeException()
	};
	// Returns a new instance through the parameterless constructor; no runtime node is bound yet.
	public static SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6> __New() => new SyncMethodProxy_0053<T0, T1, T2, T3, T4, T5, T6>();
}
