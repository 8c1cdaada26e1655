/*
 * Wraps a six-parameter asynchronous delegate node as a synced data-model component. Only T1 and
 * T2 are unmanaged and read from value outputs. T0 and T3 to T5 read from object outputs. The
 * proxy keeps one runtime node that is built, adopted or cleared through its three instance
 * methods. Argument inputs and sync members follow the base's entries in ArgN order.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ValueOutGeneric)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T1 : unmanaged where T2 : unmanaged
{
	// Object output, since T0 carries no unmanaged constraint.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a node is already held; ClearInstance must run before a rebuild.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		// Returns null when N is not a type the node converts to, though the node is still stored.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A mismatched or null node throws. A matching node replaces any current one.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The six argument inputs are added after the base's. This count must agree with the switch
	// below.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Only a null result from the base lets index select one of Arg0 to Arg5 here.
		ISyncRef input = base.GetInputInternal(ref index);
		if (input != null)
		{
			return input;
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
		default:
			// Subtracting six passes the remainder on; for example, 8 becomes 2.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0039()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base is initialized first, then the six refs are created in GetSyncMember order.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indexes 0 to 4 are base members and 5 to 10 are Arg0 to Arg5. Any other value throws
		// ArgumentOutOfRangeException.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Next, 
			4 => Method, 
			5 => Arg0, 
			6 => Arg1, 
			7 => Arg2, 
			8 => Arg3, 
			9 => Arg4, 
			10 => Arg5, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Builds only the proxy. The runtime node comes later, from Instantiate.
	public static AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5>();
	}
}
