/*
 * Wraps a seven-parameter asynchronous delegate node as a synced data-model component whose fields
 * point at the outputs that supply each parameter. T0 has no unmanaged constraint, so the first
 * argument comes from an object output, like T3 to T5. T1, T2 and T6 come from value outputs. One
 * runtime node is tracked at a time: it is created or adopted, then released with ClearInstance.
 * Argument inputs and sync members are indexed after the base's.
 */
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.ValueOutGeneric)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T2 : unmanaged where T6 : unmanaged
{
	// The first parameter is unconstrained, so it is read from an object output rather than a
	// value output.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws instead of overwriting, so a live node is never silently dropped by a repeated
		// call.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		// If N is not a type the node converts to, the as cast returns null, although
		// TypedNodeInstance is already set.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Adopts a node built elsewhere. No check is made for an existing instance, which is
		// simply replaced.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		// Only drops the reference. After this, Instantiate may build a fresh node.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs come first. Its null result means index now counts from this class's
		// Arg0.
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
		case 6:
			return Arg6;
		default:
			// Subtracting seven keeps the caller's running index correct; for example, 7 becomes 0
			// and 11 becomes 4.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0039()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The positions are fixed: 0 to 4 are base members and 5 to 11 are Arg0 to Arg6. Other
		// values throw.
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
			11 => Arg6, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates the proxy without a runtime node.
	public static AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0039<T0, T1, T2, T3, T4, T5, T6>();
	}
}
