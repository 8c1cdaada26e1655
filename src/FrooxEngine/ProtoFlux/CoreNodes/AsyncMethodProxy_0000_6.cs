/*
 * Binds a six-argument async method proxy runtime node to a data-model component whose method
 * signature is Func<T0, T1, T2, T3, T4, T5, Task>, with every type unmanaged. One runtime node at
 * a time sits in TypedNodeInstance. Instantiate creates it, AssociateInstanceInternal binds an
 * existing one of the exact type, and ClearInstance empties the slot. Arg0 to Arg5 are six inputs
 * following the base inputs, and they take sync-member indices 5 to 10 after the five inherited
 * members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
public partial class AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T3 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	// The global:: prefix keeps this pointing at the runtime node type rather than at this class,
	// which shares the name in its own namespace.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// A second call without ClearInstance throws. If N is not a type the node converts to, the
		// as cast returns null while the node is still kept.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = newNodeInstance;
		return newNodeInstance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// A node with another type or other type arguments throws ArgumentException and leaves
		// TypedNodeInstance as it was.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> instance)
		{
			TypedNodeInstance = instance;
		}
		else throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 6;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef returnVal_GetInputInternal)
		{
			return returnVal_GetInputInternal;
		}
		// Reached only when the base lookup found nothing. Index 5 gives Arg5, while 8 becomes 2
		// and null is returned for the inputs after these six.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			default:index = index - 6;
		break;
		}
		return null;
	}
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}
	// Indices 0 to 4 are inherited members and 5 to 10 the arguments in order; 11 or above throws
	// ArgumentOutOfRangeException.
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
		_ => throw new System.ArgumentOutOfRangeException()
	};
	public static AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0000<T0, T1, T2, T3, T4, T5>();
	}
}
