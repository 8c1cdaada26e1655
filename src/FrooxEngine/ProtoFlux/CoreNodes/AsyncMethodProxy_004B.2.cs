/*
 * Links a data-model component to the async method proxy node of the same name in
 * FrooxEngine.ProtoFlux.CoreNodes, whose method is a Func of eight arguments returning Task. The
 * component holds at most one such node, created by Instantiate or bound by
 * AssociateInstanceInternal and dropped by ClearInstance. Each argument is a synced reference to
 * another node's output. T2, T4, T5 and T7 are unmanaged and use value outputs, while the other
 * arguments use object outputs. These references come after the base class's own inputs and sync
 * members.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Group3)]
public class AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A second call before ClearInstance throws. The node is recorded even when N does not match,
	/// and in that case the as cast returns null.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// A null node or a node of any other type fails the as cast and raises ArgumentException, and
	/// the previously held node stays in place.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (instance != null)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// There are eight more inputs than the base has, matching cases 0 to 7 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// When the base returns null, the index it leaves selects an argument. Past Arg7 the index
	/// drops by 8, so 10 at the switch returns null and leaves 2 for any caller that keeps
	/// counting.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
		case 7:
			return Arg7;
		default:
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_004B()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Indices 0 to 4 are the base members and 5 to 12 are Arg0 to Arg7, so Arg3 sits at 8. An
	/// index of 13 or any negative index throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that returns a new proxy through the parameterless constructor.
	/// </summary>
	public static AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
