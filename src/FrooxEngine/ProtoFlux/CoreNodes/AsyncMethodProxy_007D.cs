/*
 * Provides a seven-argument async method proxy node as a data-model component, wrapping a runtime
 * node whose delegate takes T0 through T6 and returns Task. T1 is the one unmanaged parameter, so
 * it binds a value output, while the other six bind object outputs. Instantiate creates the
 * runtime node once, AssociateInstanceInternal adopts an existing one, and ClearInstance releases
 * it. Inputs and sync members list the inherited entries before Arg0 to Arg6.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance throws, so one component never owns two runtime
		// nodes.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6> __instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = __instance;
		// If N is not compatible, the result is null, although TypedNodeInstance has already been
		// set.
		return __instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6> __instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6>;
		// The node is only accepted when it is exactly this runtime type or derives from it.
		// Otherwise an ArgumentException is thrown and nothing changes.
		if (__instance != null)
		{
			TypedNodeInstance = __instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first. A non-null result ends the lookup before the
		// arguments are checked.
		ISyncRef result = base.GetInputInternal(ref index);
		if (result != null)
		{
			return result;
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
			// An index of 9 becomes 2 here. Returning null signals that none of the seven
			// arguments matched.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members must be initialised before the arguments, which GetSyncMember lists
		// after them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
		// Slots 0 to 4 hold inherited members and slots 5 to 11 hold Arg0 to Arg6, in declaration
		// order.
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
		default:
			// Anything beyond slot 11, or any negative index, throws.
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_007D<T0, T1, T2, T3, T4, T5, T6>();
	}
}
