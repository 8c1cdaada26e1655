/*
 * Wraps the seven-argument async method proxy node of this name from
 * FrooxEngine.ProtoFlux.CoreNodes in a data-model component, with the method typed as a Func
 * returning Task. The component keeps one node in TypedNodeInstance, which Instantiate creates,
 * AssociateInstanceInternal binds from outside and ClearInstance empties. Only T1, T4 and T5 are
 * unmanaged and use value outputs. T0, T2, T3 and T6 are linked through object outputs.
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
public class AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeValueOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeObjectOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Fails while a node is already held, so ClearInstance must run between two calls. A
	/// mismatched N returns null, yet the node is still stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>;
		if (instance != null)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds seven inputs to the base count, one for each argument.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// The base is asked first. Left-over indices 0 to 6 map to Arg0 to Arg6. Otherwise the index
	/// is reduced by 7 and null is returned, so 11 leaves 4.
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
		default:
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_004D()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeValueOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
	}

	/// <summary>
	/// Indices 0 to 4 return the base members from persistent to Method, and 5 to 11 return Arg0 to
	/// Arg6. Any other value throws ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory that uses the parameterless constructor.
	/// </summary>
	public static AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_004D<T0, T1, T2, T3, T4, T5, T6>();
	}
}
