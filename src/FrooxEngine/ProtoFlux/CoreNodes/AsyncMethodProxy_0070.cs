/*
 * Adapts a seven-argument ProtoFlux async method proxy node to a data-model component, keeping
 * each argument's source output in a synced reference. TypedNodeInstance holds the one runtime
 * node. Instantiate creates it, AssociateInstanceInternal binds an existing node of this exact
 * type, and ClearInstance unbinds it. Inputs and sync members are found by index, with the base
 * class taking the first positions and Arg0–Arg6 following.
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
/// T0–T3 are unmanaged to match their value-output references, while T4–T6 are unconstrained and
/// use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// Refers to the runtime node class of the same name in FrooxEngine.ProtoFlux.CoreNodes, not to
	// this wrapper.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Only one node may exist per wrapper until ClearInstance; a repeat call throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_0070 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>());
		return asyncMethodProxy_0070 as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		// Null or any other node type fails this test and throws ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first through the by-ref index, and only a null result
		// falls through to the switch.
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
			// Indices past Arg6 drop by 7 and return null, so 7 arriving here becomes 0.
			index -= 7;
			return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	protected override void InitializeSyncMembers()
	{
		// Arg0–Arg3 get value-output references and Arg4–Arg6 get object-output ones, matching the
		// field types above.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// 5–8 are the value arguments, 9–11 are the object arguments, and 0–4 are the base
		// members. Anything else throws.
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
	// Creates an empty wrapper; no node exists until Instantiate or an association sets one.
	public static AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0070<T0, T1, T2, T3, T4, T5, T6>();
	}
}
