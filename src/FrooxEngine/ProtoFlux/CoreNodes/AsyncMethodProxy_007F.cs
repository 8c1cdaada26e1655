/*
 * Provides a seven-argument async method proxy node as a data-model component, wrapping a runtime
 * node whose delegate takes T0 through T6 and returns Task. No type parameter is constrained here,
 * so all seven arguments bind object outputs. The runtime node is created by Instantiate or
 * adopted by AssociateInstanceInternal, and ClearInstance frees the slot for a new one. Input and
 * sync member indices list the inherited members before Arg0 to Arg6.
 */
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating twice without ClearInstance throws, so at most one runtime node is held.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6> __instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = __instance;
		// An incompatible N gives null to the caller, while TypedNodeInstance still points to the
		// new node.
		return __instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6> __instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6>;
		// Only a node of this runtime type, or one derived from it, is accepted. Anything else,
		// null included, throws ArgumentException.
		if (__instance != null)
		{
			TypedNodeInstance = __instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs come first, and the arguments are checked only after a null result.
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
			// Indices beyond Arg6 are reduced by seven, so 12 becomes 5, and null passes the
			// search on.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members are set up before the seven argument references that GetSyncMember
		// lists after them.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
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
		// Slots 0 to 4 are inherited and slots 5 to 11 are Arg0 to Arg6, so the order must stay
		// fixed.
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
			// Indices beyond 11, and negative ones, throw.
			throw new ArgumentOutOfRangeException();
		}
	}

	// Builds a new component with the same seven type arguments. Its runtime node still has to be
	// attached later.
	public static AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_007F<T0, T1, T2, T3, T4, T5, T6>();
	}
}
