/*
 * Wrappers that expose runtime asynchronous method proxy nodes as synchronized data-model
 * components, where each proxied delegate returns a Task and takes six to eight arguments. Each
 * wrapper holds one SyncRef per delegate argument. That SyncRef is typed as a value output when
 * the argument's type is constrained to unmanaged, and as an object output otherwise. Instantiate
 * creates the matching runtime node once, AssociateInstanceInternal binds an existing one, and
 * ClearInstance drops the reference so that Instantiate can run again. Inputs are resolved through
 * an index passed by reference, first through the base class and then through this class's
 * arguments, while GetSyncMember fixes the order of all synchronized members with the base ones
 * first.
 */
using System;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using ProtoFlux.Core;


namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Data-model side of a six-argument async method proxy whose first two arguments are unmanaged
/// value types and whose last four are object types; the base class is given the matching Func
/// delegate type returning Task.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Variant)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged
{
	/// <summary>
	/// Arg0 and Arg1 can only link to value outputs because T0 and T1 are constrained to unmanaged;
	/// Arg2 through Arg5 link to object outputs since their types carry no such constraint.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// Names the runtime node type this wrapper builds and binds; it is the same closed generic
	/// type that Instantiate constructs and AssociateInstanceInternal tests for.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5>);

	/// <summary>
	/// Holds the runtime node once it is created or bound, and is null before that and after
	/// ClearInstance; the untyped NodeInstance below returns this same object.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node at most once per binding: a second call without ClearInstance in
	/// between throws InvalidOperationException.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5>();
		// The node is stored before the cast, so if N is not a type the node converts to, the call
		// returns null while the node still stays recorded.
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	/// <summary>
	/// Binds an already existing runtime node instead of creating one; unlike Instantiate it does
	/// not check for a node already held, so a matching node replaces any previous one.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Any other node type, including a proxy with different type arguments or a null node,
		// leaves TypedNodeInstance unchanged and raises ArgumentException naming the expected
		// type.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5>));
	}

	/// <summary>
	/// Dropping the reference is what re-enables Instantiate; nothing else about the node is
	/// touched here.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six inputs are added on top of the base count, one per argument, matching the six cases
	/// GetInputInternal answers beyond the base.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// Resolves an input by a shared running index: the base class is asked first, and when it
	/// returns null the switch reads index as counted from this class's first argument.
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
		default:
			// An index past the last argument is reduced by this class's six inputs and null is
			// returned, passing the remainder on; for example, index 8 here leaves 2 for whatever
			// consults it next.
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// Each argument gets a fresh, unlinked SyncRef after the base members are set up, in the same
	/// order GetSyncMember lists them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

	/// <summary>
	/// Maps a stable member index to its field: indices 0 to 4 are the members inherited from the
	/// base and 5 onward are the arguments in declaration order, so index 7 gives Arg2; anything
	/// else throws ArgumentOutOfRangeException.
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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static parameterless factory returning a new wrapper with no runtime node; none exists until
	/// Instantiate or AssociateInstanceInternal is called.
	/// </summary>
	public static AsyncMethodProxy<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Seven-argument variant with the same layout as the six-argument proxy, plus a trailing unmanaged
/// T6 exposed as the value output Arg6.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Variant)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T6 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// Arg6 is a value output because T6 is unmanaged; it is the seventh input and sync member
	/// index 11.
	/// </summary>
	public SyncRef<INodeValueOutput<T6>> Arg6;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven arguments, so the input count grows by 7 over the base.
	/// </summary>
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
			// An index past Arg6 has 7 subtracted, keeping the remaining index relative to
			// whatever follows this class.
			index -= 7;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Index 11 is the only entry beyond the six-argument layout; 12 and above throw.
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

	public static AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6>();
	}
}
/// <summary>
/// Eight-argument variant: T0, T1, T6 and T7 are unmanaged and linked as value outputs, while T2 to
/// T5 are object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Variant)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	/// <summary>
	/// A node of the six- or seven-argument proxy type fails this test even where the argument
	/// types overlap, because the closed generic type must match exactly.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs beyond the base; GetInputInternal covers indices 0 to 7 and subtracts 8 for
	/// anything larger.
	/// </summary>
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
			// Example: if the base returns null with index 9, this branch leaves 1 and returns
			// null.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Members 5 through 12 are Arg0 to Arg7; 13 or more throws ArgumentOutOfRangeException.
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

	public static AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
/// <summary>
/// Six-argument proxy whose first argument is an object type and whose second is an unmanaged value
/// type; only T1 is constrained, so Arg1 is the single value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Variant)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T1 : unmanaged
{
	/// <summary>
	/// Arg0 is an object output, unlike Arg0 in AsyncMethodProxy, because T0 carries no unmanaged
	/// constraint here.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeValueOutput<T1>> Arg1;

	public SyncRef<INodeObjectOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	/// <summary>
	/// Binds to the ObjectValueAsyncMethodProxy runtime node, a node type distinct from the
	/// six-argument AsyncMethodProxy even when both close over the same delegate signature.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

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
			index -= 6;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Arg0 is created as an object-output reference and Arg1 as a value-output reference,
		// mirroring the constraints on T0 and T1.
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
	}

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
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5> __New()
	{
		return new ObjectValueAsyncMethodProxy<T0, T1, T2, T3, T4, T5>();
	}
}
/// <summary>
/// Eight-argument proxy with object types T0 and T1 first, an unmanaged T2, object types T3 to T5,
/// and unmanaged T6 and T7; value outputs are used for exactly the three unmanaged positions.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Variant)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T2 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;

	public SyncRef<INodeObjectOutput<T1>> Arg1;

	/// <summary>
	/// Arg2 is the first value output here and the only one among the leading three arguments.
	/// </summary>
	public SyncRef<INodeValueOutput<T2>> Arg2;

	public SyncRef<INodeObjectOutput<T3>> Arg3;

	public SyncRef<INodeObjectOutput<T4>> Arg4;

	public SyncRef<INodeObjectOutput<T5>> Arg5;

	public SyncRef<INodeValueOutput<T6>> Arg6;

	public SyncRef<INodeValueOutput<T7>> Arg7;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates an ObjectPairAsyncMethodProxy node under the same once-only rule; ClearInstance must
	/// run before a replacement can be created.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> asyncMethodProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = asyncMethodProxy;
		return asyncMethodProxy as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs beyond the base, the same count as the eight-argument AsyncMethodProxy, though
	/// the kind of output each slot accepts differs.
	/// </summary>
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
			index -= 8;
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
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Sync member order matches the eight-argument AsyncMethodProxy, so index 7 again gives Arg2,
	/// here a value-output reference.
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

	public static ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new ObjectPairAsyncMethodProxy<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
