/*
 * Wraps a runtime async method proxy node that takes seven arguments as a synchronized component,
 * keeping a reference to the output that supplies each argument. T4 and T5 are unmanaged and use
 * value outputs, and the other five arguments use object outputs. One runtime node is held at a
 * time: Instantiate creates it, AssociateInstanceInternal adopts a matching one, and ClearInstance
 * releases it. Indexed lookups of inputs and sync members go through the base class's slots before
 * reaching Arg0 to Arg6.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>);

	// Null until a node is created or associated; ClearInstance sets it back to null.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Creating a second node without clearing first throws.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_004F = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy_004F;
		// The node is kept even when the as cast to N fails and null is returned.
		return asyncMethodProxy_004F as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance;
		// Null or a node of another type throws ArgumentException without changing the current
		// instance.
		if ((typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs follow the base inputs; a base count of 3 would give 10.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own slots first and can move the index through ref.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
			// Past Arg6 the index is reduced by 7 and null is returned; 8 arriving here leaves as
			// 1.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_004F()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// 0 to 4 are the inherited members and 5 to 11 are Arg0 to Arg6; 12 or above, or any
		// negative index, throws ArgumentOutOfRangeException.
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

	public static AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_004F<T0, T1, T2, T3, T4, T5, T6>();
	}
}
