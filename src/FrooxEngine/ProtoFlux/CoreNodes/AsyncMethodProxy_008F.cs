/*
 * Holds, as a synchronized component, a ProtoFlux runtime node of the same name in
 * global::FrooxEngine.ProtoFlux.CoreNodes that proxies an async method with eight arguments
 * returning a Task. Each argument is linked by a SyncRef to a node output: object outputs for T0,
 * T1, T2, T3 and T7, and value outputs only for the unmanaged T4, T5 and T6. Instantiate or
 * AssociateInstanceInternal stores one runtime node in TypedNodeInstance, and ClearInstance
 * empties it so that Instantiate can run again. GetInputInternal and GetSyncMember number the
 * inputs after those of the base class.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.UIX;
using ProtoFlux.Core;
using ProtoFlux.CoreNodes;

#pragma warning disable CS0109
#pragma warning restore CS0109
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.NumericPairs4)]
public class AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	// The Arg fields map one to one onto the delegate's parameters, Arg0 to T0 through Arg7 to T7;
	// they stay null until InitializeSyncMembers assigns them.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A node that is already bound blocks a second instantiation with
		// InvalidOperationException until ClearInstance resets it.
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		// If the new node cannot be cast to N the caller gets null, yet TypedNodeInstance still
		// holds the node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node or one of a different type fails this test and throws ArgumentException
		// without touching the existing binding.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Indices owned by the base class are answered there; a null result means index now has to
		// be checked against Arg0 to Arg7.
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
			// Beyond Arg7 the index is reduced by eight and null returned, letting a further
			// lookup treat it as its own offset, so index 9 leaves 1.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_008F()
		: base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Fixed mapping: 0 to 4 return persistent, updateOrder, EnabledField, Next and Method, and
		// 5 to 12 return Arg0 to Arg7, so 12 gives Arg7; 13 or a negative index throws
		// ArgumentOutOfRangeException.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		case 12:
			return Arg7;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}

	public static AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_008F<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
