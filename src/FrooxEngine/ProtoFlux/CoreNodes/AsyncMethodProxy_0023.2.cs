/*
 * Data-model wrapper for a seven-argument asynchronous method node. It holds a synced reference
 * for each argument and owns at most one runtime node of the matching
 * FrooxEngine.ProtoFlux.CoreNodes type at a time. That node is either created by Instantiate or
 * adopted by AssociateInstanceInternal, and ClearInstance releases it. Input lookup and
 * sync-member lookup both list the base members before Arg0 to Arg6.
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
/// The base's Func&lt;T0, …, T6, Task&gt; fixes the argument order of the proxied method, which
/// returns a Task.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
	where T2 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T6 : unmanaged
{
	// T0, T1 and T5 have no unmanaged constraint and use object outputs; the constrained T2, T3,
	// T4 and T6 use value outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Without ClearInstance, a repeat call throws InvalidOperationException instead of
		// replacing the stored node.
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");

		var inst = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0023<
			T0,
			T1,
			T2,
			T3,
			T4,
			T5,
			T6>();

		// The node is assigned before the as-cast, so a mismatched N yields null even though the
		// wrapper now owns the node.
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
			T6>;

		// A null argument also lands on the throw, since the as-cast of null gives null.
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
				T6>)
		);
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The seven added inputs match the seven cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base inputs come first, and a non-null base result is returned unchanged.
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
			default:
				// On a miss, seven is subtracted so the remaining index is relative to whatever
				// follows; for example, index 9 becomes 2.
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// The base members are set up before the seven Arg references are created.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	// This maps index 0 to 4 onto the base members and 5 to 11 onto Arg0 to Arg6; index 12 or
	// above, or any negative index, throws.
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
			_ => throw new ArgumentOutOfRangeException()
		};

	// This builds a fresh wrapper with no runtime node attached.
	public static AsyncMethodProxy_0023<
		T0,
		T1,
		T2,
		T3,
		T4,
		T5,
		T6> __New() => new();
}
