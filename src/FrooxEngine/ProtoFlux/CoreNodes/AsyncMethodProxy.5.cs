/*
 * These classes link an asynchronous method proxy node to the synced world model, with one class
 * per argument list. Each class holds one synced reference per argument, and each reference points
 * at another node's output: parameters constrained to unmanaged use value outputs, and the rest
 * use object outputs. A wrapper owns at most one runtime node at a time. It gets one by creating
 * it in Instantiate or by adopting one in AssociateInstanceInternal, and ClearInstance releases
 * it. Input lookup asks the base class first and then maps what is left onto the Arg fields.
 * Sync-member lookup fixes the order as base members, Next, Method, then the arguments.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wraps a seven-argument async method whose parameters T3, T5 and T6 must be unmanaged. Those
/// three read from value outputs and the other four read from object outputs, which matches the
/// delegate's argument order.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged | GenericTypesAttribute.Group.ObjectLike)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// Each Arg field refers to the output of another node that supplies the argument at the same
	// position. The field stays null until InitializeSyncMembers runs.
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	// The global:: prefix is required here. Inside the enclosing namespace
	// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, a bare FrooxEngine would resolve to the nested
	// namespace FrooxEngine.FrooxEngine instead of the root one that holds the runtime node type.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6>);

	// The runtime node this wrapper drives, which is null until Instantiate or
	// AssociateInstanceInternal sets it and again after ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node once and throws if one already exists, so ClearInstance must run
	// before a second call can succeed.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_0017 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6>());
		// The cast to N uses as, so it yields null when N does not match. TypedNodeInstance has
		// been assigned by that point anyway, so a retry will still throw.
		return asyncMethodProxy_0017 as N;
	}

	// Adopts a node created elsewhere. Unlike Instantiate, this method replaces any current
	// instance without checking for one, and it rejects nodes of any other generic shape with an
	// ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6>));
	}

	// Only drops the reference to the runtime node; the Arg connections are left unchanged.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count is the base inputs plus the seven arguments, and it has to agree with the seven
	// cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;

	// The base class resolves its own inputs first. When the base returns null, index is used as a
	// position among the arguments, where 0 selects Arg0 and 6 selects Arg6.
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
			// When no argument matches, this branch subtracts the seven argument slots so a caller
			// can continue past this class. For example, an index of 9 returns null and leaves
			// index at 2.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0017()
	{
	}

	// The base members have to be initialized first. The order in which the Arg fields are created
	// has no effect on lookup, because GetSyncMember maps fixed indices.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	// Maps a fixed index to each synced member, with 0 to 4 for the inherited and control members
	// and 5 to 11 for Arg0 to Arg6. Reordering these cases changes which member a given index
	// returns.
	public override ISyncMember GetSyncMember(int index)
	{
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
			// Any index outside 0 to 11, including negative ones, throws instead of returning
			// null.
			throw new ArgumentOutOfRangeException();
		}
	}

	// A static factory that returns a fresh wrapper whose Arg fields are still unset until
	// InitializeSyncMembers runs.
	public static AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// This is the eight-argument form of the class above. Its added T7 must be unmanaged and reads
/// from a value output, so there are eight inputs and sync indices run up to 12.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged | GenericTypesAttribute.Group.ObjectLike)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>> where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeValueOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// This follows the same rule as the seven-argument form, so a second call throws until
	// ClearInstance has run.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy_0017 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7>());
		return asyncMethodProxy_0017 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The eight added inputs must agree with the cases 0 to 7 below.
	public override int NodeInputCount => base.NodeInputCount + 8;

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
			// For example, an index of 10 returns null and leaves index at 2 for whatever follows.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0017()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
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
		// Arg7 takes the last sync index, so the valid range here is 0 to 12.
		case 12:
			return Arg7;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a new wrapper whose Arg fields stay unset until InitializeSyncMembers runs.
	public static AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Wraps a five-argument async method. The first three parameters must be unmanaged and use value
/// outputs, and T3 and T4 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged | GenericTypesAttribute.Group.ObjectLike)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0018<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4> asyncMethodProxy_0018 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4>());
		return asyncMethodProxy_0018 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count is the base inputs plus the five arguments that GetInputInternal maps as cases 0
	// to 4.
	public override int NodeInputCount => base.NodeInputCount + 5;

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
		default:
			// For example, an index of 7 returns null and leaves index at 2.
			index -= 5;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0018()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
	}

	// Sync indices 5 to 9 hold Arg0 to Arg4, placed after the five inherited and control members.
	public override ISyncMember GetSyncMember(int index)
	{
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
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncMethodProxy_0018<T0, T1, T2, T3, T4> __New()
	{
		return new AsyncMethodProxy_0018<T0, T1, T2, T3, T4>();
	}
}
/// <summary>
/// This is the six-argument form of the class above. It adds T5 as an unmanaged value output, which
/// brings the inputs to six and the sync indices to 0 through 10.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged | GenericTypesAttribute.Group.ObjectLike)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5> asyncMethodProxy_0018 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5>());
		return asyncMethodProxy_0018 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The six added inputs must agree with cases 0 to 5 in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 6;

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
		default:
			// For example, an index of 6 returns null and leaves index at 0.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0018()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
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

	public static AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Wraps a seven-argument async method with unmanaged T0, T1, T2, T5 and T6 on value outputs and
/// with T3 and T4 on object outputs. This is the same arity as the first class but a different mix
/// of output kinds.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Unmanaged | GenericTypesAttribute.Group.ObjectLike)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeValueOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy_0018 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6>());
		return asyncMethodProxy_0018 as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The count is the base inputs plus the seven arguments, matching cases 0 to 6 below.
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
			// For example, an index of 8 returns null and leaves index at 1.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	public AsyncMethodProxy_0018()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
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
		// Indices past 11 throw, because Arg6 is the last synced member.
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a new wrapper whose Arg fields stay null until InitializeSyncMembers runs.
	public static AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0018<T0, T1, T2, T3, T4, T5, T6>();
	}
}
