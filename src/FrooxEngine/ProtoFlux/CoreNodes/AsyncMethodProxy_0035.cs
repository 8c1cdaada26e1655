/*
 * Wraps an asynchronous method that takes six arguments and returns a Task as a synchronized node
 * that takes its arguments from other nodes' outputs. The proxy owns one runtime node of the
 * matching CoreNodes type at a time: Instantiate creates it, AssociateInstanceInternal binds an
 * existing one, and ClearInstance releases it. T1 and T3 are unmanaged and link to value outputs,
 * while the other arguments link to object outputs. Inputs follow the base class's inputs, and
 * sync members follow its five members.
 */
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints on T1 and T3 are why Arg1 and Arg3 are value-output links.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T3 : unmanaged
{
	/// <summary>
	/// Link to the output that supplies the first argument of the wrapped method.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// This guard stops a second runtime node from replacing the first; call ClearInstance
		// before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The type test rejects null nodes and nodes with other type arguments, both of which end
		// in the ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six extra inputs, one per argument, matching the six switch cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs are tried first; only an index the base does not claim reaches the switch,
		// counted from Arg0.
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
			default:
				// An index past Arg5 comes back reduced by six, so an index of 7 returns as 1
				// alongside null.
				index -= 6;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0035()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members must exist before the argument references are added.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// With five base slots, argument k is at k + 5: index 7 is Arg2, 10 (Arg5) is the last
		// slot, and other indices throw.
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
			_ => throw new System.ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Returns a new proxy that has no runtime node until Instantiate or AssociateInstanceInternal
	/// runs.
	/// </summary>
	public static AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5>();
	}
}
