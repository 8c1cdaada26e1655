/*
 * Wraps an async ProtoFlux method node that takes eight arguments and returns a Task as a synced
 * component. Each Arg field links to the output that feeds that argument: value outputs for the
 * unmanaged T1, T2, T3, T6 and T7, and object outputs for T0, T4 and T5. Instantiate or
 * AssociateInstanceInternal binds one runtime node, and ClearInstance releases it. Index lookups
 * for inputs and sync members place the arguments after the base class's own members.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AllButEnum)]
public class AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T3 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	// global:: is needed because inside this namespace the name FrooxEngine resolves to
	// FrooxEngine.FrooxEngine, not to the namespace that holds the runtime node class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Instantiating twice throws until ClearInstance sets TypedNodeInstance back to null.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_0031 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy_0031;
		return asyncMethodProxy_0031 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Reached for any node that is not this closed generic type; the existing binding is left
		// as it was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// The switch counts index from this class's first input, so 0 is Arg0. For an index of 10,
		// the default case makes it 2 and returns null, handing the remainder back through the ref
		// parameter.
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices 0 to 4 are base members and 5 to 12 are the arguments in declaration order, so 9
		// returns Arg4; any index outside 0 to 12 throws.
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
		case 12:
			return Arg7;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0031<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
