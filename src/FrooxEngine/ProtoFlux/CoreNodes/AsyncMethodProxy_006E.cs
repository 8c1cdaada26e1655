/*
 * Exposes a seven-argument ProtoFlux async method proxy node as a data-model component, with each
 * argument held as a synced reference to a node output. The wrapper keeps at most one runtime node
 * in TypedNodeInstance. Instantiate creates that node, AssociateInstanceInternal binds one built
 * elsewhere, and ClearInstance resets the wrapper. Input and sync-member lookups delegate to the
 * base class first and then map the remaining indices onto Arg0 through Arg6.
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
/// Only T0 and T4 are constrained unmanaged, matching the value-output references on Arg0 and Arg4;
/// the rest use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T4 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeValueOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// Names the runtime node class in FrooxEngine.ProtoFlux.CoreNodes, not this wrapper, which
	// lives in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Guards against building a second node while one is held; ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_006E = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>());
		return asyncMethodProxy_006E as N;
	}
	// Overwrites any current instance without the already-instantiated check that Instantiate
	// makes.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds exactly the seven Arg references to whatever inputs the base declares.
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
			// An index beyond the seven arguments is reduced by 7 and reported as a miss, so 9
			// arriving here leaves as 2.
			index -= 7;
			return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// The Arg fields stay null until this runs, so the base members are set up first and the
		// arguments are created after them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 5–11 map to Arg0–Arg6 in order. 12 and above throw because this variant has no
		// eighth argument.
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
	public static AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_006E<T0, T1, T2, T3, T4, T5, T6>();
	}
}
