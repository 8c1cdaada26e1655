/*
 * Turns a seven-argument ProtoFlux async method proxy node into a data-model component, with one
 * synced reference per argument pointing at the output that supplies it. The single runtime node
 * lives in TypedNodeInstance. Instantiate creates it, AssociateInstanceInternal adopts one already
 * built, and ClearInstance releases it. Lookups by index fall through the base class first, then
 * map the leftover positions onto Arg0 to Arg6.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T4 is the only unmanaged parameter, matching Arg4, the sole value-output reference; every other
/// argument is an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T4 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Fails with InvalidOperationException if a node is already held instead of silently replacing
	// it.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_006F = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>());
		// An incompatible N yields null through the as cast, although the node is still recorded.
		return asyncMethodProxy_006F as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// A mismatched or null node reaches the ArgumentException and leaves the current instance
		// unchanged.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Seven arguments on top of the base inputs; this count has to stay in step with the seven
	// cases below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef syncRef = base.GetInputInternal(ref index);
		if (syncRef != null)
		{
			return syncRef;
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
			// A miss subtracts 7 before returning null, so 8 arriving here leaves as 1.
			index -= 7;
			return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// The base members are created before Arg0–Arg6, which stay null until then.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// 0–4 are base members, and 5–11 are Arg0–Arg6 in declaration order. Other indices throw.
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
	public static AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_006F<T0, T1, T2, T3, T4, T5, T6>();
	}
}
