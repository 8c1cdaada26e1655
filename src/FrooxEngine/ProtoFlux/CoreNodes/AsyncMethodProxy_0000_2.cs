/*
 * Binds a two-argument async method proxy runtime node to a data-model component whose method
 * signature is Func<T0, T1, Task>, with both types unmanaged. Instantiate creates the node once,
 * and AssociateInstanceInternal binds an existing one after a type check. ClearInstance drops it,
 * and all three work through TypedNodeInstance, which NodeInstance exposes. Arg0 and Arg1 add two
 * inputs after the base inputs and take sync-member indices 5 and 6.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
public partial class AsyncMethodProxy_0000<T0, T1> : DataModelAsyncMethodProxy<Func<T0, T1, Task>>
where T0 : unmanaged
where T1 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	// Qualified with global:: because the enclosing namespace has its own AsyncMethodProxy_0000
	// types, which an unqualified name would pick.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1>();
		TypedNodeInstance = newNodeInstance;
		return newNodeInstance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// A node of any other type, including one with different type arguments, is rejected with
		// ArgumentException and leaves TypedNodeInstance unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1> instance)
		{
			TypedNodeInstance = instance;
		}
		else throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0, T1>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef returnVal_GetInputInternal)
		{
			return returnVal_GetInputInternal;
		}
		// Reached only when the base lookup found nothing. Here index 1 gives Arg1, while 4
		// becomes 2 and null is returned so the inputs after these two can resolve it.
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			default:index = index - 2;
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
	}
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		6 => Arg1,
		_ => throw new System.ArgumentOutOfRangeException()
	};
	public static AsyncMethodProxy_0000<T0, T1> __New()
	{
		return new AsyncMethodProxy_0000<T0, T1>();
	}
}
