/*
 * Wraps an async ProtoFlux method node that takes seven arguments and returns a Task as a synced
 * component. Arg0, Arg2, Arg3 and Arg6 link to value outputs because their types are unmanaged;
 * Arg1, Arg4 and Arg5 link to object outputs. A single runtime node is created by Instantiate or
 * attached by AssociateInstanceInternal, and ClearInstance drops it. Input and sync member indices
 * reach the base class's members first and then the seven arguments in order.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The unmanaged constraints decide which arguments use INodeValueOutput fields; changing one means
/// also changing that field's type and its line in InitializeSyncMembers.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AllButEnum)]
public class AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>>
	where T0 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against binding a second runtime node, so ClearInstance must run before another
		// instantiation.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_0032 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy_0032;
		return asyncMethodProxy_0032 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Has to match the seven cases that GetInputInternal answers after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 7;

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
			// Past Arg6 the index is reduced by seven, so an index of 9 comes back as 2 alongside
			// a null result.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Positions are fixed: 0 to 4 are base members and 5 to 11 are Arg0 to Arg6, so 7 gives
		// Arg2; 12 or more, or a negative index, throws.
		switch (index)
		{
		case 0:
			return persistent;
		case 1:
			return updateOrder;
		case 2:
			return EnabledField;
		case 3:
			return Next;
		case 4:
			return Method;
		case 5:
			return Arg0;
		case 6:
			return Arg1;
		case 7:
			return Arg2;
		case 8:
			return Arg3;
		case 9:
			return Arg4;
		case 10:
			return Arg5;
		case 11:
			return Arg6;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Creates the component only; no runtime node is bound until Instantiate or
	// AssociateInstanceInternal runs.
	public static AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0032<T0, T1, T2, T3, T4, T5, T6>();
	}
}
