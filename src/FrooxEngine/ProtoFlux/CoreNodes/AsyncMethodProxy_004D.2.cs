/*
 * Wraps a runtime async method proxy node that takes eight arguments as a synchronized component,
 * holding references to the node outputs that feed those arguments. Each Arg field references a
 * value output when its type parameter is unmanaged (T1, T4, T5, T7) and an object output
 * otherwise. Instantiate creates the runtime node, or AssociateInstanceInternal binds an existing
 * one, and ClearInstance releases it; a new node can be made only after clearing. Inputs and sync
 * members are looked up by index, with the base class's entries first and Arg0 through Arg7 after
 * them.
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
public class AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>);

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws instead of replacing the stored
		// node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_004D = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy_004D;
		// The node is stored before the cast, so if N is not a type it converts to, null is
		// returned while TypedNodeInstance still holds the new node.
		return asyncMethodProxy_004D as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance;
		// A null node or a node of another type fails this test and throws, leaving any current
		// instance unchanged.
		if ((typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>) != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The eight argument inputs come after the base inputs; a base count of 3 would give 11.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base is asked first and can change index through ref; a non-null result means the
		// slot belongs to the base.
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
			// The index is past all eight arguments, so it is reduced by 8 before null is
			// returned; an index of 10 arriving here leaves as 2.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_004D()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 are the inherited members and 5 to 12 are Arg0 to Arg7. Any other index,
		// such as 13 or -1, throws ArgumentOutOfRangeException.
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

	public static AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
