/*
 * Exposes a seven-argument async method proxy node as a data-model component over a runtime node
 * whose delegate takes T0 through T6 and returns Task. Only T0 is constrained to unmanaged, so
 * Arg0 binds a value output and Arg1 to Arg6 bind object outputs. Instantiate creates the runtime
 * node, AssociateInstanceInternal adopts one, and ClearInstance releases it. Inputs and sync
 * members are numbered with the inherited entries first.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiate is valid only while no runtime node is held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6> __instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = __instance;
		// The node is stored even when the cast to N yields null.
		return __instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6> __instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6>;
		// A successful cast rebinds the component. A failure throws, naming the expected type, and
		// keeps the current node.
		if (__instance != null)
		{
			TypedNodeInstance = __instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes the lookup first, and a non-null answer is returned unchanged.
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
			// An index of 8 becomes 1 here. Null means none of the seven arguments matched, so the
			// caller continues.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The Arg fields are created after the base members and must exist before any lookup
		// returns them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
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
		// Slots 5 to 11 map to Arg0 to Arg6 and follow the five inherited members at 0 to 4.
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
			// Any slot outside 0 to 11 throws.
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_007E<T0, T1, T2, T3, T4, T5, T6>();
	}
}
