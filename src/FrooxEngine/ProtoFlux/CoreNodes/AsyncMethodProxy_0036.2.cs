/*
 * Wraps an asynchronous method that takes seven arguments and returns a Task as a synchronized
 * node whose arguments are links to other nodes' outputs. The proxy holds one runtime node of the
 * matching CoreNodes type: Instantiate creates it, AssociateInstanceInternal adopts one, and
 * ClearInstance lets either run again. Here T0, T3 and T6 are unmanaged and use value outputs,
 * while T1, T2, T4 and T5 use object outputs. Inputs come after the base class's inputs, and sync
 * members after its five members, in argument order.
 */
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The constraints on T0, T3 and T6 match the value-output links for Arg0, Arg3 and Arg6 below.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	/// <summary>
	/// Arg0 is a value output here because T0 is unmanaged.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node is kept, so calling again before ClearInstance throws.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		// The 'as' cast gives null, not an exception, when N does not match the created node.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Null nodes and runtime nodes with other type arguments fail this test and reach the
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// One input per argument, so this stays equal to the seven cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first; a null result means the switch should read the
		// index as counted from Arg0.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			default:
				// An index past Arg6 comes back reduced by seven; for example, 8 returns as 1 with
				// null.
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0036()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are created first, then one new reference per argument.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Five base slots come first, so argument k is at k + 5: index 5 is Arg0, 11 (Arg6) is the
		// last slot, and anything else throws.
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
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new proxy without a runtime node until one is instantiated or associated.
	/// </summary>
	public static AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0036<T0, T1, T2, T3, T4, T5, T6>();
	}
}
