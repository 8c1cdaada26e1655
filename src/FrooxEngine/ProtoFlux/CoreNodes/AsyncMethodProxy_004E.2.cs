/*
 * Wraps a runtime async method proxy node that takes eight arguments as a synchronized component
 * and holds references to the outputs that supply them. The unmanaged parameters T0, T4, T5 and T7
 * are fed from value outputs, and the rest from object outputs. At most one runtime node is held:
 * Instantiate creates it and refuses to run twice, AssociateInstanceInternal adopts a matching
 * existing node, and ClearInstance drops it. Input and sync member lookups by index take the base
 * class's slots first and then continue with Arg0 to Arg7.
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
public class AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T0 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	// T0 is constrained to unmanaged, so the first argument is read from a value output rather
	// than an object output.
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Only one runtime node is referenced here; it is null before binding and after ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws when a node already exists, so callers must clear before instantiating again.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_004E = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy_004E;
		// If N is not compatible, the as cast gives null even though the node has already been
		// stored.
		return asyncMethodProxy_004E as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance;
		// A null or mismatched node throws ArgumentException without touching the stored instance.
		if ((typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight argument slots are appended to whatever the base class reports.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs are checked first; the ref index lets the base adjust the position
		// before the argument switch runs.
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
		case 7:
			return Arg7;
		default:
			// An index beyond the last argument is reduced by 8 and null is returned, so an index
			// of 9 arriving here leaves as 1.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	// Empty; the argument references are created in InitializeSyncMembers after the base members.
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
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 4 are the base members and 5 to 12 are the eight arguments in order.
		// Anything else throws ArgumentOutOfRangeException.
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
			12 => Arg7, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_004E<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
