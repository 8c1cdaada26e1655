/*
 * Bridges the data model and ProtoFlux runtime nodes: each generic class wraps the runtime node of
 * the same name in global::FrooxEngine.ProtoFlux.CoreNodes, with its argument count matching its
 * Action delegate. A wrapper holds at most one runtime node in TypedNodeInstance. That node is
 * either created by Instantiate or bound by AssociateInstanceInternal, and ClearInstance releases
 * it. Each argument is a SyncRef to another node's output, created in InitializeSyncMembers and
 * exposed through two index maps: GetInputInternal for node inputs and GetSyncMember for all
 * synced members. Unmanaged type parameters are wired through INodeValueOutput, and the rest
 * through INodeObjectOutput.
 */
using System;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and set back to null by
	/// ClearInstance; NodeInstance returns this same reference as an untyped INode.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Each ArgN holds a reference to the output that feeds argument N of the Action; the output
	/// interface kind follows the unmanaged constraint on that type parameter.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// Only one instance can exist: a second call throws until ClearInstance runs. The new node is
	/// stored before the as-cast, so if N does not match the node type, the caller gets null while
	/// TypedNodeInstance stays set.
	/// </summary>
	public override N Instantiate<N>() => TypedNodeInstance is not null 
		? throw new InvalidOperationException("Node has already been instantiated") 
		: ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7>()) as N);

	/// <summary>
	/// Binds a node that was created elsewhere. Only the exact closed generic node type is
	/// accepted, and anything else throws ArgumentException. Unlike Instantiate, this method does
	/// not check for an instance that is already stored.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	/// <summary>
	/// Clearing lets a later Instantiate succeed, since Instantiate only refuses while an instance
	/// is stored.
	/// </summary>
	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// The base count is extended by the eight argument inputs, so the indices GetInputInternal
	/// accepts stay in step with this count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// The base resolves its own inputs first, and its ref parameter lets it adjust index before
	/// this switch sees it. Positions 0 to 7 map to Arg0 through Arg7. Past that, eight is
	/// subtracted and null is returned; for example, 10 leaves as 2, so the caller sees an index
	/// relative to whatever comes next.
	/// </summary>
	protected override ISyncRef GetInputInternal (ref int index) => base.GetInputInternal(ref index) ?? (index switch
	{
		0 => Arg0,
		1 => Arg1,
		2 => Arg2,
		3 => Arg3,
		4 => Arg4,
		5 => Arg5,
		6 => Arg6,
		7 => Arg7,
		_ => (index -= 8) switch { _ => null }
	});

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_001C() { }

	/// <summary>
	/// Base members are created before the argument refs, and every ArgN exists once this runs, so
	/// GetSyncMember and GetInputInternal can return them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
		Arg6 = new();
		Arg7 = new();
	}

	/// <summary>
	/// Indices 0 to 4 name the inherited members and 5 to 12 the arguments in order, so argument N
	/// sits at index N + 5. Any other index throws ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Hides the inherited static factory with one that builds this closed generic type through the
	/// parameterless constructor.
	/// </summary>
	public new static SyncMethodProxy_001C<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new();
}

[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_001D<T0, T1, T2, T3, T4> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4>> where T1 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Unlike the first class, argument 0 here reads an object output, because T0 has no unmanaged
	/// constraint.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;

	/// <summary>
	/// Follows the same single-instance rule: throws if a node is already stored, and returns null
	/// to the caller when N does not match.
	/// </summary>
	public override N Instantiate<N>() => TypedNodeInstance is not null 
		? throw new InvalidOperationException("Node has already been instantiated") 
		: ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4>()) as N);

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Pattern match against the five-parameter node type, so a node with a different arity or
		// different type arguments is rejected.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Five argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	/// <summary>
	/// Remaining positions 0 to 4 give Arg0 through Arg4; for example, index 7 becomes 2 on the way
	/// out, with null returned.
	/// </summary>
	protected override ISyncRef GetInputInternal (ref int index) => base.GetInputInternal(ref index) ?? (index switch
	{
		0 => Arg0,
		1 => Arg1,
		2 => Arg2,
		3 => Arg3,
		4 => Arg4,
		_ => (index -= 5) switch { _ => null }
	});

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_001D() { }

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
	}

	/// <summary>
	/// Valid indices run from 0 to 9, and the arguments start at 5 as in the other classes.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	public new static SyncMethodProxy_001D<T0, T1, T2, T3, T4> __New() => new();
}

[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5>> where T1 : unmanaged where T5 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	/// <summary>
	/// Arg5 reads a value output, matching the unmanaged constraint on T5.
	/// </summary>
	public SyncRef<INodeValueOutput<T5>> Arg5;

	/// <summary>
	/// A second call throws until ClearInstance runs; if N does not match, the caller gets null
	/// although the node is still stored.
	/// </summary>
	public override N Instantiate<N>() => TypedNodeInstance is not null 
		? throw new InvalidOperationException("Node has already been instantiated") 
		: ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5>()) as N);

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Six argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	/// <summary>
	/// Arg5 is the last mapped position; for example, index 6 becomes 0 and returns null.
	/// </summary>
	protected override ISyncRef GetInputInternal (ref int index) => base.GetInputInternal(ref index) ?? (index switch
	{
		0 => Arg0,
		1 => Arg1,
		2 => Arg2,
		3 => Arg3,
		4 => Arg4,
		5 => Arg5,
		_ => (index -= 6) switch { _ => null }
	});

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_001D() { }

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
	}

	/// <summary>
	/// Index 10 is the highest valid one here, holding Arg5.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	public new static SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5> __New() => new();
}

[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;

	/// <summary>
	/// Same single-instance rule as the other wrappers, with the same null result for a mismatched
	/// N.
	/// </summary>
	public override N Instantiate<N>() => TypedNodeInstance is not null 
		? throw new InvalidOperationException("Node has already been instantiated") 
		: ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6>()) as N);

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Seven argument inputs follow the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	/// <summary>
	/// Positions 0 to 6 map to Arg0 through Arg6; for example, index 9 leaves as 2.
	/// </summary>
	protected override ISyncRef GetInputInternal (ref int index) => base.GetInputInternal(ref index) ?? (index switch
	{
		0 => Arg0,
		1 => Arg1,
		2 => Arg2,
		3 => Arg3,
		4 => Arg4,
		5 => Arg5,
		6 => Arg6,
		_ => (index -= 7) switch { _ => null }
	});

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_001D() { }

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
		Arg6 = new();
	}

	/// <summary>
	/// Valid indices are 0 to 11, with Arg6 at 11.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	public new static SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6> __New() => new();
}

[GenericTypes(GenericTypesAttribute.Group.Core)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>> where T1 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// Throws if a node is already stored; if N does not match, the caller gets null while the node
	/// stays in TypedNodeInstance.
	/// </summary>
	public override N Instantiate<N>() => TypedNodeInstance is not null 
		? throw new InvalidOperationException("Node has already been instantiated") 
		: ((TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7>()) as N);

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> typed)
		{
			TypedNodeInstance = typed;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Eight argument inputs follow the base inputs, the same count as the first class.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <summary>
	/// Positions 0 to 7 map to the arguments; for example, index 8 becomes 0, with null returned.
	/// </summary>
	protected override ISyncRef GetInputInternal (ref int index) => base.GetInputInternal(ref index) ?? (index switch
	{
		0 => Arg0,
		1 => Arg1,
		2 => Arg2,
		3 => Arg3,
		4 => Arg4,
		5 => Arg5,
		6 => Arg6,
		7 => Arg7,
		_ => (index -= 8) switch { _ => null }
	});

	public override string NodeName => "Method Proxy";

	public SyncMethodProxy_001D() { }

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new();
		Arg1 = new();
		Arg2 = new();
		Arg3 = new();
		Arg4 = new();
		Arg5 = new();
		Arg6 = new();
		Arg7 = new();
	}

	/// <summary>
	/// Valid indices are 0 to 12, with Arg7 at 12; anything else throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index) => index switch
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
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Static factory for this eight-argument variant, hiding the inherited one.
	/// </summary>
	public new static SyncMethodProxy_001D<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new();
}
