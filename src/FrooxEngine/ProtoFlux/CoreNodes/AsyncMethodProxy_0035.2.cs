/*
 * Wraps an asynchronous method that takes seven arguments and returns a Task as a synchronized
 * node whose arguments come from other nodes' outputs. The proxy holds at most one runtime node of
 * the matching CoreNodes type, either created by Instantiate or adopted by
 * AssociateInstanceInternal, and ClearInstance lets either run again. Arguments with unmanaged
 * types link to value outputs and the rest to object outputs. Inputs are numbered after the base
 * class's inputs, and sync members after the five base members, in argument order.
 */
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints match the fields below: T1, T3 and T6 are read through value outputs,
/// and T0, T2, T4 and T5 through object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged
{
	/// <summary>
	/// Link to the node output that feeds the method's first argument; InitializeSyncMembers
	/// creates it.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A proxy keeps only one runtime node, so a second call throws unless ClearInstance has
		// run first.
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		// The 'as' cast returns null, not an exception, when N is not a type this node can be
		// viewed as.
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other generic shape, or a null node, fails this pattern and reaches the
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// This adds one input per argument, so it must stay equal to the number of cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class resolves the index first; only when it returns null does the switch read
		// the index relative to these arguments, so 0 is Arg0.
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
				// An index past the seven arguments comes back reduced by seven, which matches the
				// +7 in NodeInputCount; for example, 9 returns as 2.
				index -= 7;
				return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0035()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The base members are set up first by the call above, then each argument gets a new
		// reference.
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 4 hold the base members, so argument k sits at k + 5: index 8 is Arg3, 11
		// (Arg6) is the last slot, and any other index throws.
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
	/// Returns a new proxy with no runtime node until Instantiate or AssociateInstanceInternal
	/// runs.
	/// </summary>
	public static AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0035<T0, T1, T2, T3, T4, T5, T6>();
	}
}
