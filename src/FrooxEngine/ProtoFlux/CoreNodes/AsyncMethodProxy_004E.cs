/*
 * Wraps a runtime async method proxy node that takes seven arguments as a synchronized component,
 * holding a reference to the source output of each argument. T0, T4 and T5 are unmanaged and use
 * value outputs, while T1, T2, T3 and T6 use object outputs. The wrapper binds a single runtime
 * node, either newly created by Instantiate or adopted through AssociateInstanceInternal, until
 * ClearInstance releases it. Indexed input and sync member lookups put the base class's slots
 * before Arg0 to Arg6.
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
public class AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>);

	// Stays null until a node is created or associated, and ClearInstance resets it to null.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second Instantiate without ClearInstance in between throws here.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_004E = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy_004E;
		// The assignment comes before the cast, so an incompatible N yields null while the node
		// stays stored.
		return asyncMethodProxy_004E as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance;
		// Null or any other node type throws ArgumentException and keeps the existing instance.
		if ((typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Seven argument inputs follow the base inputs; a base count of 3 would give 10.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets the first chance at the index and may shift it through ref.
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
			// Past the seventh argument the index is reduced by 7 and null is returned; an index
			// of 10 arriving here leaves as 3.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_004E()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 4 are the inherited members and 5 to 11 are Arg0 to Arg6. Index 12 and any
		// negative index throw ArgumentOutOfRangeException.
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

	public static AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6>();
	}
}
