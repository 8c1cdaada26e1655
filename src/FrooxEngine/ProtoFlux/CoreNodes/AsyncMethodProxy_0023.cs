/*
 * Data-model wrapper for a six-argument asynchronous method node. It exposes one synced output
 * reference per argument and tracks the runtime node it represents through TypedNodeInstance. That
 * property is set by Instantiate or AssociateInstanceInternal and cleared by ClearInstance.
 * Index-based input and sync-member lookups enumerate the base members first and then Arg0 to
 * Arg5.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The base is typed on Func&lt;T0, …, T5, Task&gt;, so the six arguments map to its parameters in
/// order.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>>
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
{
	// T0, T1 and T5 are unconstrained and use object outputs; the unmanaged T2 to T4 use value
	// outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held node blocks a second Instantiate until ClearInstance is called.
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");

		var inst = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<
			T0,
			T1,
			T2,
			T3,
			T4,
			T5>();

		// The node is set before the as-cast, so a wrong N returns null but leaves the node
		// attached.
		TypedNodeInstance = inst;

		return inst as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		var typedNodeInstance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<
			T0,
			T1,
			T2,
			T3,
			T4,
			T5>;

		// A null node or a node of another type is rejected with ArgumentException, and the
		// current TypedNodeInstance is kept.
		if (typedNodeInstance != null)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}

		throw new System.ArgumentException(
			"Node instance is not of type " +
			typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<
				T0,
				T1,
				T2,
				T3,
				T4,
				T5>)
		);
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The six Arg references are counted after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base's inputs are tried first, and only a null result falls through to this class's
		// six cases.
		var r = base.GetInputInternal(ref index);
		if (r != null)
			return r;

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
				// On a miss, six is subtracted; for example, index 7 becomes 1 and null is
				// returned.
				index -= 6;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members are initialised before the Arg references, which are null until then.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}

	// Base members occupy indexes 0 to 4 and Arg0 to Arg5 occupy 5 to 10; anything else throws.
	public override ISyncMember GetSyncMember(int index) =>
		index switch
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
			_ => throw new ArgumentOutOfRangeException()
		};

	// This creates an empty wrapper with no runtime node.
	public static AsyncMethodProxy_0023<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5> __New() => new();
}
