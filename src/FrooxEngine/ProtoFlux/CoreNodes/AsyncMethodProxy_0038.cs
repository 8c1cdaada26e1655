/*
 * Links a data-model component to a runtime AsyncMethodProxy_0038 node with six arguments,
 * matching a Func<T0..T5, Task> delegate. The first three parameters are unmanaged and wired as
 * value outputs, and the last three as object outputs. Instantiate builds the runtime node, or
 * AssociateInstanceInternal adopts a matching one, into TypedNodeInstance. ClearInstance resets it
 * for reuse. Input and member indexes list the base members before Arg0 to Arg5, so any reorder
 * must be mirrored in both maps.
 */
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Invocation)]
public class AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
{
	/// <summary>
	/// ArgN feeds delegate parameter TN; Arg0 to Arg2 are value outputs and Arg3 to Arg5 object
	/// outputs.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node already exists, so ClearInstance is required before making
		// another.
		if (TypedNodeInstance != null)
			throw new InvalidOperationException("Node has already been instantiated");
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		// An N that cannot hold the node yields null from the as cast, while the node stays
		// recorded.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only the exact AsyncMethodProxy_0038 node with these type arguments is accepted; null or
		// another type throws.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> instance)
			TypedNodeInstance = instance;
		else
			throw new ArgumentException("Node instance is not of type "+ typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs win; when the base returns null, the index addresses Arg0 to Arg5.
		var baseRes = base.GetInputInternal(ref index);
		if (baseRes != null)
			return baseRes;

		switch(index)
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
				// Indexes above Arg5 lose six and return null; for example 8 here leaves 2 for the
				// caller.
				index -= 6;
				return null;
		}
	}

	public override string NodeName => $"Async Method Proxy";

	public AsyncMethodProxy_0038() {
	}

	protected override void InitializeSyncMembers()
	{
		// The base initializes first, then each argument gets its own SyncRef.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	/// <summary>
	/// 0 to 4 are base members and 6 gives Arg1, up to 10 for Arg5; any other index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
	{
		(0) => persistent,
		(1) => updateOrder,
		(2) => EnabledField,
		(3) => Next,
		(4) => Method,
		(5) => Arg0,
		(6) => Arg1,
		(7) => Arg2,
		(8) => Arg3,
		(9) => Arg4,
		(10) => Arg5,
		_ => throw new ArgumentOutOfRangeException()
	}

	;

	/// <summary>
	/// A static factory that creates a new component with the empty constructor.
	/// </summary>
	public static AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0038<T0, T1, T2, T3, T4, T5>
		();
	}
}
