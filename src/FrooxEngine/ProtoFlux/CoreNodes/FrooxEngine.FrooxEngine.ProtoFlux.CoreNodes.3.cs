/*
 * Five data-model components, each pairing an eight-argument asynchronous method delegate (a Func
 * returning Task) with the runtime ProtoFlux node of the same name in the
 * FrooxEngine.ProtoFlux.CoreNodes namespace. The classes differ only in which type parameters must
 * be unmanaged. Those arguments are wired through value-output references, and the rest through
 * object-output references. In each class, InitializeSyncMembers builds the eight argument
 * references after the base members, GetSyncMember exposes every synced member by a fixed index,
 * and GetInputInternal maps input slots past the base's own inputs onto the arguments. The runtime
 * node lives in TypedNodeInstance, which Instantiate or AssociateInstanceInternal sets and
 * ClearInstance empties.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// T2, T3, T5 and T6 must be unmanaged and are read from value outputs; T0, T1, T4 and T7 may be
/// any type and are read from object outputs. Changing a constraint means changing the matching
/// field's output kind as well.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T2 : unmanaged
	
	where T3 : unmanaged
	
	where T5 : unmanaged
	
	where T6 : unmanaged
{
	/// <summary>
	/// Holds a link to another node's output that supplies the first delegate argument, rather than
	/// holding the argument value itself.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	
	/// <summary>
	/// A value-output reference, matching the unmanaged constraint on T2; Arg3, Arg5 and Arg6
	/// follow the same rule.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// The runtime node type this component stands for: the CoreNodes class with the same name and
	/// type arguments, not this class, as the global:: prefix makes explicit.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7>);
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance; the private setter leaves this class's methods as the only writers.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}
	/// <summary>
	/// An untyped view of the same object, so base-class code sees null whenever TypedNodeInstance
	/// is null.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node at most once per binding, so a second call without ClearInstance in
	/// between throws. The node is stored before it is returned through an as cast, so asking for
	/// an N the node cannot convert to yields null while the node stays stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. Only an instance of the exact
	/// CoreNodes type is accepted. Any other node, or null (which the as cast also turns into
	/// null), raises ArgumentException naming the expected type. Unlike Instantiate, it replaces an
	/// already bound node without complaint.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString()));
	}

	/// <summary>
	/// Dropping the reference is what lets Instantiate run again on this component.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Eight inputs more than the base, one per argument; this count must agree with the eight
	/// cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Resolves an input slot in two stages. The base is asked first with the same ref index. Only
	/// when it returns null does the switch map index 0 to 7 onto Arg0 to Arg7, which relies on the
	/// base having left the index counted from the end of its own inputs.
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
			// Past the last argument, the index is reduced by this class's eight inputs and null
			// is returned, so a caller continuing the search sees the remainder; for example, 10
			// becomes 2.
			index -= 8;
			return null;
		}
	}

	/// <summary>
	/// All five variants share this display name, so it does not tell them apart; NodeType does.
	/// </summary>
	public override string NodeName => "Async Method Proxy";


	/// <summary>
	/// The base members are created first, then the eight references in argument order, which is
	/// also the order GetSyncMember reports them in.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

	/// <summary>
	/// A fixed index table over all synced members: 0 to 4 are the base members, and argument n
	/// sits at n + 5, so Arg7 is at 12. Any other index, negative ones included, throws
	/// ArgumentOutOfRangeException, and adding a synced member means extending this table.
	/// </summary>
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
		case 12:
			return Arg7;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// A static factory that returns a new component through the parameterless constructor; nothing
	/// here binds a runtime node.
	/// </summary>
	public static AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0093<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Five unmanaged parameters here: T0, T1, T3, T5 and T6 come from value outputs, and only T2, T4
/// and T7 come from object outputs.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T0 : unmanaged
	
	where T1 : unmanaged
	
	where T3 : unmanaged
	
	where T5 : unmanaged
	
	where T6 : unmanaged
{
	/// <summary>
	/// Arg0 and Arg1 are value-output references in this class because T0 and T1 carry the
	/// unmanaged constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	/// <summary>
	/// An object output, since T2 has no unmanaged constraint in this class.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// Names the CoreNodes node with the same suffix and type arguments, which is the type
	/// Instantiate builds and AssociateInstanceInternal checks for.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// A fresh node is built only when none is bound, keeping one node per component until
	/// ClearInstance runs.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// A node of any other proxy variant fails the as cast and throws, even with identical type
	/// arguments, because each suffix is a separate type.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString()));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// The base inputs plus the eight argument slots, in the order GetInputInternal resolves them.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Worked trace: if the base returns null and leaves index at 4, Arg4 is returned; if it leaves
	/// 9, index becomes 1 and null comes back.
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


	/// <summary>
	/// Runs the base first, then creates Arg0 to Arg7 with the output kinds declared on the fields.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

	/// <summary>
	/// For example, index 7 gives Arg2 (7 minus 5), while index 13 throws.
	/// </summary>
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
		case 12:
			return Arg7;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new component; binding a runtime node still requires Instantiate or
	/// AssociateInstanceInternal.
	/// </summary>
	public static AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0094<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Four unmanaged parameters: T1, T3, T5 and T6 use value outputs, and T0, T2, T4 and T7 use object
/// outputs, so the first four arguments alternate between the two kinds.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T1 : unmanaged
	
	where T3 : unmanaged
	
	where T5 : unmanaged
	
	where T6 : unmanaged
{
	/// <summary>
	/// An object output for T0, which has no constraint in this class.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	/// <summary>
	/// A value output, matching the unmanaged constraint on T1.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// The same CoreNodes class with suffix and type arguments unchanged; TypedNodeInstance is
	/// declared with this type.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws InvalidOperationException rather than replacing a bound node, so ClearInstance must
	/// come first to rebuild.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// On failure, TypedNodeInstance keeps whatever it held before, because the throw is reached
	/// only when the assignment was skipped.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString()));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// The base count plus one slot per argument.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// The base consumes its own slots first, and the switch only sees indices the base passed
	/// over.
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
			// A remaining index of 8 becomes 0 and null is returned, telling the caller the slot
			// lies beyond this class.
			index -= 8;
			return null;
		}
	}

	public override string NodeName => "Async Method Proxy";


	/// <summary>
	/// The references are created after the base call, so base members come first in the index
	/// table.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

	/// <summary>
	/// Thirteen members in all, with Arg7 last at index 12.
	/// </summary>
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
		case 12:
			return Arg7;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Produces an unbound component of this variant.
	/// </summary>
	public static AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0095<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// T0, T3, T5 and T6 must be unmanaged and are read through value outputs; T1, T2, T4 and T7 are
/// read through object outputs.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T0 : unmanaged
	
	where T3 : unmanaged
	
	where T5 : unmanaged
	
	where T6 : unmanaged
{
	/// <summary>
	/// A value output, since T0 is unmanaged here.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// Arg1 and Arg2 are object outputs, because T1 and T2 are unconstrained in this class.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same once-only rule: a bound node blocks a second instantiation.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Accepts only this variant's CoreNodes node; anything else throws ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString()));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// The eight arguments are appended after whatever inputs the base declares.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Indices 0 to 7 here are relative to this class's inputs, not absolute slot numbers.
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


	/// <summary>
	/// Each argument field gets a new reference of its declared output kind.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

	/// <summary>
	/// Indices 5 to 12 map to Arg0 to Arg7; out-of-range indices throw.
	/// </summary>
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
		case 12:
			return Arg7;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Produces an unbound component of this variant.
	/// </summary>
	public static AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0096<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// The fewest constraints of the five: only T3, T5 and T6 must be unmanaged, so Arg3, Arg5 and Arg6
/// are the only value-output references, and the other five arguments accept any type.
/// </summary>
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypesAttribute((GenericTypesAttribute.Group)3)]
public class AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7> :
	DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task>>
	where T3 : unmanaged
	
	where T5 : unmanaged
	
	where T6 : unmanaged
{
	/// <summary>
	/// Arg0, Arg1 and Arg2 are all object outputs here, because none of T0, T1 or T2 is
	/// constrained.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// Identifies the CoreNodes node of this variant; its type arguments follow this class's own.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance
	{
		get;
		private set;
	}
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// The new node becomes TypedNodeInstance before the cast to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Replaces any bound node when the type matches, and throws otherwise.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7> val = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7>;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + (typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString()));
	}

	/// <summary>
	/// After this, NodeInstance is also null.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Eight argument inputs on top of the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Returns a base input when the base finds one; otherwise it returns an argument, or null
	/// after lowering the index by 8.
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


	/// <summary>
	/// Builds the base members, then the eight argument references.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
	}

	/// <summary>
	/// The same thirteen-entry table as the other variants, with arguments at 5 to 12.
	/// </summary>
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
		case 12:
			return Arg7;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new component with no runtime node bound by this call.
	/// </summary>
	public static AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0097<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}
