/*
 * Wraps an async ProtoFlux method node that takes six arguments and returns a Task as a synced
 * component. Only Arg2 and Arg3 link to value outputs, because only T2 and T3 are unmanaged; Arg0,
 * Arg1, Arg4 and Arg5 link to object outputs. Instantiate or AssociateInstanceInternal binds one
 * runtime node, and ClearInstance clears it. Input and sync member indices run through the base
 * members first, then the arguments.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T2 and T3 carry the unmanaged constraint, which matches the two INodeValueOutput fields
/// below; changing a constraint needs the field and its InitializeSyncMembers line changed to
/// agree.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.AllButEnum)]
public class AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>>
	where T2 : unmanaged
	where T3 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Binding is one-shot until ClearInstance resets TypedNodeInstance to null.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5> asyncMethodProxy_0033 = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = asyncMethodProxy_0033;
		return asyncMethodProxy_0033 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Six added inputs, one for each argument case in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 here is the first argument after the base inputs. An index of 5 returns Arg5,
		// while 8 goes to the default case, becomes 2 and returns null, passing the remainder back
		// through the ref parameter.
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
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The order is fixed: 0 to 4 are base members and 5 to 10 are Arg0 to Arg5, so 8 gives
		// Arg3; any other index throws.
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a bare component with no runtime node bound to it.
	public static AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0033<T0, T1, T2, T3, T4, T5>();
	}
}
