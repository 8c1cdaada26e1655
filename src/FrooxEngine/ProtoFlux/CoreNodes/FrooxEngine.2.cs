/*
 * Wraps six generic async-method-proxy runtime nodes as synchronized data-model components. Each
 * wrapper proxies a Task-returning delegate with four to eight arguments and holds one SyncRef per
 * argument, pointing at another node's output. A type parameter constrained to unmanaged gets a
 * value-output reference, and an unconstrained one gets an object-output reference. Instantiate or
 * AssociateInstanceInternal binds one runtime node per wrapper, and ClearInstance releases it so
 * another can be made. Input lookup asks the base class before the arguments, and GetSyncMember
 * lists the base members at 0–4 followed by the arguments.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Wrapper for the six-argument runtime node, whose delegate is Func of T0–T5 returning Task. T3 is
/// the only parameter without the unmanaged constraint, so Arg3 is the only argument wired to an
/// object output.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
{
	/// <summary>
	/// This is the globally qualified runtime node type that Instantiate creates and
	/// AssociateInstanceInternal accepts, not this wrapper class, even though the simple names
	/// match.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5>);

	/// <summary>
	/// Reference to the node output that supplies the delegate's first argument; the field stays
	/// null until InitializeSyncMembers assigns it.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	/// <summary>
	/// An object output rather than a value output, because T3 is unconstrained and cannot satisfy
	/// the unmanaged requirement of the value-output references.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// The bound runtime node, or null when none is bound; it changes only through Instantiate,
	/// AssociateInstanceInternal and ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Returns the same object as TypedNodeInstance through the untyped INode interface, so it is
	/// null exactly when TypedNodeInstance is.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates and binds a fresh runtime node. Calling it again before ClearInstance throws instead
	/// of replacing the bound node. The return uses as, so an N the node cannot convert to yields
	/// null, while the node stays bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) {
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Binds an existing runtime node instead of creating one. Unlike Instantiate, it does not
	/// check for a prior binding and overwrites it. A null node or a node of any other type,
	/// including another arity, fails the pattern test and throws, leaving the old binding in
	/// place.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5> typedInstance) {
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5>)?.ToString());
	}

	/// <summary>
	/// Only drops the reference so that Instantiate may run again; the runtime node object itself
	/// is left untouched.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// The base inputs plus the six arguments; this total must match the indices that
	/// GetInputInternal answers.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// Resolves an input slot by index, first through the base class and then through Arg0–Arg5,
	/// adjusting index by reference as it goes.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// When the base returns null, index is read as a position among this class's own
		// arguments. The default branch below keeps the same convention by subtracting its own
		// count.
		var res = base.GetInputInternal(ref index);
		if (res is not null) {		
			return res;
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
			// Indices 0–5 return without changing index. Beyond that, six is subtracted and null
			// is returned; for example, a local index of 8 leaves as 2.
			default:
				index -= 6;
				break;
		}

		return null;
	}

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// The base members are initialized first, then each argument gets a fresh SyncRef with no
	/// target.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}

	/// <summary>
	/// Indices 0–4 are the base members and 5–10 are Arg0–Arg5, so the argument number is the index
	/// minus five. Anything else, including a negative index, throws ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Static factory that returns a new wrapper with no runtime node bound.
	/// </summary>
	public static AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5>();
	}
}

/// <summary>
/// Seven-argument form of the wrapper above, proxying Func of T0–T6 returning Task. As before, T3
/// is the only unconstrained parameter, and T6 adds one more value output.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	/// <summary>
	/// Names the seven-parameter runtime node, which is a different closed type from the
	/// six-parameter one, so nodes of the two arities cannot be swapped.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// Supplies the seventh delegate argument; it is a value output because T6 is unmanaged.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Null until a node is bound; Instantiate refuses to run while this holds a value.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) {
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Accepts only the seven-parameter runtime node, so a six- or eight-argument node throws
	/// ArgumentException here.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6> typedInstance) {
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven arguments are added to the base count, matching cases 0–6 below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var res = base.GetInputInternal(ref index);
		if (res is not null) {		
			return res;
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
			// Past Arg6, seven is subtracted; for example, a local index of 9 returns null with
			// index now 2.
			default:
				index -= 7;
				break;
		}

		return null;
	}

	public override string NodeName => "Async Method Proxy";

	/// <summary>
	/// Arg6 is created after the base members and Arg0–Arg5, so every argument reference exists
	/// once this method returns.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	/// <summary>
	/// The base members still sit at 0–4, and the arguments run from 5 to 11, with Arg6 at 11; 12
	/// and above throw.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Creates a bare seven-argument wrapper with TypedNodeInstance still null.
	/// </summary>
	public static AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Eight-argument form, the widest in this set, proxying Func of T0–T7 returning Task. Only T3 is
/// unconstrained, so seven of the eight arguments use value outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	/// <summary>
	/// Runtime node type for the eight-parameter delegate; both binding paths compare against this
	/// exact closed type.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Eighth and last argument reference, wired to a value output because T7 is unmanaged.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same single-binding rule as the smaller wrappers: it throws InvalidOperationException if a
	/// node is already bound, and it binds before returning.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) {
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> typedInstance) {
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight arguments on top of the base count; extending the argument list means changing this
	/// total, the switch below, InitializeSyncMembers and GetSyncMember together.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Has the same chain as the other wrappers, but with cases 0–7 for the eight arguments.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var res = base.GetInputInternal(ref index);
		if (res is not null) {		
			return res;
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
			// Past Arg7, eight is subtracted; for example, a local index of 10 leaves as 2 with a
			// null result.
			default:
				index -= 8;
				break;
		}

		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Eight arguments fill indices 5–12, so 12 is the highest valid index and returns Arg7.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Factory for an unbound eight-argument wrapper.
	/// </summary>
	public static AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new AsyncMethodProxy_0008<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Four-argument wrapper in the second family, proxying Func of T0–T3 returning Task. Here both T0
/// and T3 are unconstrained, so Arg0 and Arg3 use object outputs, while T1 and T2 use value
/// outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0009<T0, T1, T2, T3> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, global::System.Threading.Tasks.Task>>
	where T1 : unmanaged
	where T2 : unmanaged
{
	/// <summary>
	/// Runtime node type for this family; it is distinct from every type in the first family, even
	/// at equal arity.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3>);

	/// <summary>
	/// The first argument is an object output in this family, because T0 carries no unmanaged
	/// constraint.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	/// <summary>
	/// Also an object output, because T3 is unconstrained in this family as well.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// Holds the bound four-parameter node; ClearInstance resets it to null.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) {
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// A node from the first family, or one with a different argument count, fails the type test
	/// and throws.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3> typedInstance) {
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds four arguments, the smallest count in this set, to the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var res = base.GetInputInternal(ref index);
		if (res is not null) {		
			return res;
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
			// Past Arg3, four is subtracted; for example, a local index of 5 leaves as 1 and null
			// is returned.
			default:
				index -= 4;
				break;
		}

		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		// Arg0 and Arg3 are created as object-output references, and Arg1 and Arg2 as value-output
		// references, after the base members.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
	}

	/// <summary>
	/// The arguments occupy indices 5–8, so any index of 9 or more throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Returns a new four-argument wrapper with no runtime node yet.
	/// </summary>
	public static AsyncMethodProxy_0009<T0, T1, T2, T3> __New()
	{
		return new AsyncMethodProxy_0009<T0, T1, T2, T3>();
	}
}

/// <summary>
/// Five-argument form of the second family, proxying Func of T0–T4 returning Task. The added
/// parameter T4 is unmanaged, so Arg4 is a value output.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0009<T0, T1, T2, T3, T4> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
{
	/// <summary>
	/// The five-parameter runtime node type checked by AssociateInstanceInternal.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	/// <summary>
	/// Supplies the fifth delegate argument through a value output.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if called twice without ClearInstance in between; the newly created node is stored
	/// before the cast to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) {
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4> typedInstance) {
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five arguments beyond the base inputs, matching cases 0–4.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var res = base.GetInputInternal(ref index);
		if (res is not null) {		
			return res;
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
			// Past Arg4, five is subtracted; for example, a local index of 7 returns null with
			// index now 2.
			default:
				index -= 5;
				break;
		}

		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
	}

	/// <summary>
	/// The arguments span indices 5–9, with Arg4 last at 9.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Factory for an unbound five-argument wrapper.
	/// </summary>
	public static AsyncMethodProxy_0009<T0, T1, T2, T3, T4> __New()
	{
		return new AsyncMethodProxy_0009<T0, T1, T2, T3, T4>();
	}
}

/// <summary>
/// Six-argument form of the second family, proxying Func of T0–T5 returning Task. It has the same
/// arity as the first wrapper in this file, but Arg0 is an object output here, because T0 is
/// unconstrained.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[global::FrooxEngine.Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>>
	where T1 : unmanaged
	where T2 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
{
	/// <summary>
	/// The six-parameter runtime node of this family, distinct from the six-parameter node of the
	/// first family.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5>);

	/// <summary>
	/// This is an object output, whereas the first family's six-argument wrapper uses a value
	/// output for Arg0.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal binds a node of the type named by
	/// NodeType.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null) {
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Overwrites any current binding when given a matching node, and throws for anything else,
	/// including null.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5> typedInstance) {
			TypedNodeInstance = typedInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six arguments on top of the base inputs, the same total as the first wrapper despite the
	/// different output kinds.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var res = base.GetInputInternal(ref index);
		if (res is not null) {		
			return res;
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
			// Past Arg5, six is subtracted; for example, a local index of 6 leaves as 0 with a
			// null result.
			default:
				index -= 6;
				break;
		}

		return null;
	}

	public override string NodeName => "Async Method Proxy";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}

	/// <summary>
	/// Indices 5–10 map to Arg0–Arg5, with Arg0 and Arg3 being object-output references;
	/// out-of-range indices throw.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new global::System.ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Static factory returning a new six-argument wrapper of this family with nothing bound.
	/// </summary>
	public static AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5> __New()
	{
		return new AsyncMethodProxy_0009<T0, T1, T2, T3, T4, T5>();
	}
}
