/*
 * Binds a one-argument async method proxy runtime node to a data-model component whose method
 * signature is Func<T0, Task>, with T0 unmanaged. Instantiate creates the node, or
 * AssociateInstanceInternal binds an existing one. Either way the node is held in
 * TypedNodeInstance until ClearInstance drops it. Arg0 adds one input after the base inputs and
 * takes sync-member index 5.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Primitives)]
public partial class AsyncMethodProxy_0000<T0> : DataModelAsyncMethodProxy<Func<T0, Task>>
where T0 : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	// global:: is needed because this namespace holds a same-named type, so an unqualified name
	// would point back at this class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>() where N : class
	{
		// A proxy holds one runtime node at a time, so ClearInstance must run before another can
		// be made.
		if (TypedNodeInstance != null) throw new System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0> newNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0>();
		TypedNodeInstance = newNodeInstance;
		return newNodeInstance as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0> instance)
		{
			TypedNodeInstance = instance;
		}
		else throw new System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0000<T0>)}");
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef returnVal_GetInputInternal)
		{
			return returnVal_GetInputInternal;
		}
		// Reached only when the base lookup returned no input. Index 0 yields Arg0; otherwise one
		// is subtracted so the caller sees the index relative to the inputs after this one. For
		// example, 3 becomes 2 and null is returned.
		if (index == 0) { return Arg0; } index = index - 1;
		return null;
	}
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
	}
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		0 => persistent,
		1 => updateOrder,
		2 => EnabledField,
		3 => Next,
		4 => Method,
		5 => Arg0,
		_ => throw new System.ArgumentOutOfRangeException()
	};
	public static AsyncMethodProxy_0000<T0> __New()
	{
		return new AsyncMethodProxy_0000<T0>();
	}
}
