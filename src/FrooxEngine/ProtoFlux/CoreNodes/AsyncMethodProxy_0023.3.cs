/*
 * Data-model wrapper for an asynchronous method node with eight arguments. It keeps a synced
 * reference to one output per argument and links the wrapper to a single runtime node of the same
 * generic type. Instantiate creates that node and AssociateInstanceInternal adopts an existing
 * one. Either path fails while a node is already held or when the type does not match, and
 * ClearInstance resets the wrapper. Lookups by index put the base members first and the arguments
 * after them.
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
/// The proxied delegate is Func&lt;T0, …, T7, Task&gt;, so Arg0 to Arg7 feed its parameters in
/// order.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	// The output kind follows the constraints: the unmanaged T2, T3, T4, T6 and T7 use value
	// outputs, while T0, T1 and T5 use object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6,
		T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiation is one-shot until ClearInstance nulls TypedNodeInstance again.
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");

		var inst = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<
			T0,
			T1,
			T2,
			T3,
			T4,
			T5,
			T6,
			T7>();

		// The node is stored before the cast, so if the cast to N fails the caller receives null
		// but the node remains registered here.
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
			T5,
			T6,
			T7>;

		// The check succeeds only for this exact runtime node type or a subclass; null or any
		// other node throws ArgumentException naming the expected type.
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
				T5,
				T6,
				T7>)
		);
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Eight Arg inputs are added on top of the base count, consistent with GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs take precedence, so this class's index 0 starts right after them.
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
			case 6:
				return Arg6;
			case 7:
				return Arg7;
			default:
				// On a miss, eight is subtracted so a chained caller can continue; for example,
				// index 8 becomes 0 and null is returned.
				index -= 8;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The Arg fields stay null until this runs.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	// Positions 5 to 12 hold Arg0 to Arg7 after the five base members, and reordering these
	// entries would change which member each index names.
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
			11 => Arg6,
			12 => Arg7,
			_ => throw new ArgumentOutOfRangeException()
		};

	// This returns a new wrapper whose TypedNodeInstance starts null.
	public static AsyncMethodProxy_0023<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6,
		T7> __New() => new();
}
