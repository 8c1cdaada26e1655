/*
 * Binds a three-argument async method proxy runtime node to a data-model component whose method
 * signature is Func<T0, T1, T2, Task>, with every type unmanaged. The runtime node lives in
 * TypedNodeInstance: Instantiate fills it with a new node, AssociateInstanceInternal fills it with
 * a checked existing node, and ClearInstance empties it. Arg0 to Arg2 are three inputs placed
 * after the base inputs, and they follow the five inherited members in sync-member order.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
public partial class AsyncMethodProxy_0000<T0, T1, T2> : DataModelAsyncMethodProxy<Func<T0, T1, T2, Task>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// Throws if a node already exists, so ClearInstance has to run before a second call. When
		// N is not a type the node converts to, the as cast returns null, yet the node stays
		// stored.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2>();
		TypedNodeInstance = newNodeInstance;
		return newNodeInstance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2> instance)
		{
			TypedNodeInstance = instance;
		}
		else throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1, T2>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Three argument inputs on top of however many the base declares; GetInputInternal must answer
	// for the same three.
	public override int NodeInputCount => base.NodeInputCount + 3;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef returnVal_GetInputInternal)
		{
			return returnVal_GetInputInternal;
		}
		// Reached only when the base lookup found nothing. Here 2 gives Arg2, while 7 becomes 4
		// and null is returned.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			default:index = index - 3;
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
	}
	// Indices 0 to 4 are the inherited members and 5 to 7 the arguments in order; 8 or above
	// throws ArgumentOutOfRangeException.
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
		_ => throw new System.ArgumentOutOfRangeException()
	};
	public static AsyncMethodProxy_0000<T0, T1, T2> __New()
	{
		return new AsyncMethodProxy_0000<T0, T1, T2>();
	}
}
