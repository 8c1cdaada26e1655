/*
 * Binds ProtoFlux async method proxy nodes into the FrooxEngine data model, with one class per
 * combination of argument count and value-or-object argument kinds. Each class holds one synced
 * reference per method argument and creates them in InitializeSyncMembers after the base members.
 * It exposes those references through two index schemes: GetInputInternal for node inputs, which
 * follow the base inputs, and GetSyncMember for the full member list, where the arguments follow
 * five base members. Instantiate or AssociateInstanceInternal supplies the runtime node held in
 * TypedNodeInstance, and ClearInstance releases it so Instantiate may run again. Type parameters
 * constrained to unmanaged are wired through value outputs, and the rest through object outputs.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The proxied delegate takes eight arguments and returns a Task; the generic-types group is given
/// as the number 3, exactly as the attribute stands.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T3 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	/// <summary>
	/// Arg0, Arg1, Arg2 and Arg5 reference object outputs because T0, T1, T2 and T5 have no
	/// unmanaged constraint. Arg3, Arg4, Arg6 and Arg7 reference value outputs, matching the
	/// unmanaged constraints on T3, T4, T6 and T7. Changing a constraint means changing the
	/// matching field and its InitializeSyncMembers line together.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	/// <summary>
	/// The runtime node class has the same simple name and arity, but it lives in
	/// FrooxEngine.ProtoFlux.CoreNodes rather than in the doubled FrooxEngine.FrooxEngine namespace
	/// that holds this binding.
	/// </summary>
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7>);
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance; NodeInstance exposes the same object as an untyped INode.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node at most once per binding. The node is stored before the cast, so if
	/// N is a type the node does not convert to, the caller receives null while TypedNodeInstance
	/// still holds the node.
	/// </summary>
	public override N Instantiate<N>()
	{
		// A second call throws until ClearInstance has reset the property.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	/// <summary>
	/// Accepts an existing node only when it is this exact generic instantiation or derives from
	/// it. A null node, or one with other type arguments, fails the pattern and throws
	/// ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			// Unlike Instantiate, this does not check whether a node is already held, so it
			// replaces any previous instance.
			TypedNodeInstance = typedNode;
		}
		else throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	/// <summary>
	/// Drops the reference so that a later Instantiate call no longer throws.
	/// </summary>
	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Eight inputs are added after the base inputs, one per Arg field. This count, the switch
	/// cases below and the default offset must stay equal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base is asked first. When it returns null, the switch reads index as counting from
		// this class's first argument input, so it relies on the base call having reduced the
		// index past the base inputs.
		var value = base.GetInputInternal(ref index);
		if (value is not null) return value;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			case 6: return this.Arg6;
			case 7: return this.Arg7;
			// Out of range here, so index is shifted past these eight inputs and null is returned,
			// letting a caller that chains further continue with the remainder. For example, a
			// local index of 10 becomes 2.
			default: index -= 8; return null;
		}
	}

	public override string NodeName => "Async Method Proxy";


	/// <summary>
	/// The constructor does nothing; the Arg references are only created in InitializeSyncMembers,
	/// so the fields stay null until that runs.
	/// </summary>
	public AsyncMethodProxy_0027()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The base members are created first, then the eight argument references in Arg order.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// Positions 0 to 4 hold the base members persistent, updateOrder, EnabledField, Next and
	/// Method, and the arguments follow at 5 to 12, so index 8 yields Arg3. Any other index,
	/// negative ones included, throws ArgumentOutOfRangeException. Inserting a member shifts every
	/// later index.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Next,
		4 => this.Method,
		5 => this.Arg0,
		6 => this.Arg1,
		7 => this.Arg2,
		8 => this.Arg3,
		9 => this.Arg4,
		10 => this.Arg5,
		11 => this.Arg6,
		12 => this.Arg7,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};
	/// <summary>
	/// "new static" hides the base factory and returns the concrete binding type, not the node
	/// type.
	/// </summary>
	public new static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0027<T0, T1, T2, T3, T4, T5, T6, T7>();
}

/// <summary>
/// Six-argument variant: T0, T1, T2 and T4 are unmanaged and so use value outputs, while T3 and T5
/// use object outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The same single-instantiation rule as the other bindings applies: a second call throws
		// until ClearInstance runs.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A null node, or one of the seven- or eight-argument AsyncMethodProxy_0028, fails this
		// pattern and is rejected.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Six inputs follow the base inputs, so the default branch of GetInputInternal subtracts 6 to
	/// match.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var value = base.GetInputInternal(ref index);
		if (value is not null) return value;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			// Example: local index 7 is past Arg5, so index becomes 1 and null is returned.
			default: index -= 6; return null;
		}
	}

	public override string NodeName => "Async Method Proxy";


	public AsyncMethodProxy_0028()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The six argument references are created after the base members, in the same order
		// GetSyncMember lists them.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}

	/// <summary>
	/// Base members occupy 0 to 4 and Arg0 to Arg5 occupy 5 to 10; an index of 11 or above throws.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Next,
		4 => this.Method,
		5 => this.Arg0,
		6 => this.Arg1,
		7 => this.Arg2,
		8 => this.Arg3,
		9 => this.Arg4,
		10 => this.Arg5,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};
	/// <summary>
	/// Returns a new binding. Nothing in this class sets TypedNodeInstance at construction, so it
	/// starts null until Instantiate or association runs.
	/// </summary>
	public new static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5>();
}

/// <summary>
/// Shares the name AsyncMethodProxy_0028 with the six- and eight-argument classes, and C# tells
/// them apart by generic arity. This seven-argument form adds Arg6 as a value output for the
/// unmanaged T6.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if this binding already holds a node; ClearInstance must run before a new one can
		// be created.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// All seven type arguments must match. A node of the six- or eight-argument
		// AsyncMethodProxy_0028 is a different type and is rejected.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Seven inputs follow the base inputs; keep this count in step with the seven switch cases.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var value = base.GetInputInternal(ref index);
		if (value is not null) return value;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			case 6: return this.Arg6;
			// Example: a local index of 9 is past Arg6, so index becomes 2 and null is returned.
			default: index -= 7; return null;
		}
	}

	public override string NodeName => "Async Method Proxy";


	public AsyncMethodProxy_0028()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Arg6 is created last, after the base members and Arg0 to Arg5.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}

	/// <summary>
	/// Indices run from 0 to 11: five base members, then Arg0 at 5 through Arg6 at 11. Index 12
	/// throws here, although the eight-argument sibling maps it to Arg7.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Next,
		4 => this.Method,
		5 => this.Arg0,
		6 => this.Arg1,
		7 => this.Arg2,
		8 => this.Arg3,
		9 => this.Arg4,
		10 => this.Arg5,
		11 => this.Arg6,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};
	/// <summary>
	/// Each arity of AsyncMethodProxy_0028 declares its own __New, and each one hides the base
	/// factory with its own return type.
	/// </summary>
	public new static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6>();
}

/// <summary>
/// Eight-argument AsyncMethodProxy_0028: the unmanaged T0, T1, T2, T4, T6 and T7 use value outputs,
/// and T3 and T5 use object outputs. It differs from AsyncMethodProxy_0027 of the same arity only
/// in which arguments are value kinds.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without ClearInstance in between throws InvalidOperationException.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Eight inputs follow the base inputs; keep this count in step with the eight switch cases.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var value = base.GetInputInternal(ref index);
		if (value is not null) return value;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			case 6: return this.Arg6;
			case 7: return this.Arg7;
			// Example: a local index of 8 is one past Arg7, so index becomes 0 and null is
			// returned.
			default: index -= 8; return null;
		}
	}

	public override string NodeName => "Async Method Proxy";


	public AsyncMethodProxy_0028()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// The Arg fields must be assigned here before GetSyncMember or GetInputInternal hand them
		// out; until then, those members return null references.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}

	/// <summary>
	/// The layout is the same as in the seven-argument class, with Arg7 added at 12; 13 and above
	/// throw.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Next,
		4 => this.Method,
		5 => this.Arg0,
		6 => this.Arg1,
		7 => this.Arg2,
		8 => this.Arg3,
		9 => this.Arg4,
		10 => this.Arg5,
		11 => this.Arg6,
		12 => this.Arg7,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};
	public new static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0028<T0, T1, T2, T3, T4, T5, T6, T7>();
}

/// <summary>
/// Six-argument variant where only T1, T2 and T4 are unmanaged: Arg1, Arg2 and Arg4 use value
/// outputs, and Arg0, Arg3 and Arg5 use object outputs.
/// </summary>
[global::FrooxEngine.GenericTypesAttribute((global::FrooxEngine.GenericTypesAttribute.Group)3)]
[global::FrooxEngine.CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> : FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>> where T1 : unmanaged where T2 : unmanaged where T4 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// The same once-only rule applies: ClearInstance must run before a node can be
		// instantiated again.
		if (TypedNodeInstance is not null) throw new global::System.InvalidOperationException("Node has already been instantiated");
		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Matching needs all six type arguments; a null node falls through to the
		// ArgumentException.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> typedNode)
		{
			TypedNodeInstance = typedNode;
		}
		else throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5>));
	}

	public override void ClearInstance() => TypedNodeInstance = null;

	/// <summary>
	/// Six inputs follow the base inputs, as in the six-argument AsyncMethodProxy_0028; only the
	/// output kind of Arg0 differs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var value = base.GetInputInternal(ref index);
		if (value is not null) return value;
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			// A local index of 6 or more is shifted down by 6, so 7 becomes 1, and null is
			// returned.
			default: index -= 6; return null;
		}
	}

	public override string NodeName => "Async Method Proxy";


	public AsyncMethodProxy_0029()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Arg0 is created as an object-output reference here, which is the one line that differs
		// from the six-argument AsyncMethodProxy_0028.
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
	}

	/// <summary>
	/// Base members occupy 0 to 4 and Arg0 to Arg5 occupy 5 to 10; an index of 11 or above throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index) => index switch
	{
		0 => this.persistent,
		1 => this.updateOrder,
		2 => this.EnabledField,
		3 => this.Next,
		4 => this.Method,
		5 => this.Arg0,
		6 => this.Arg1,
		7 => this.Arg2,
		8 => this.Arg3,
		9 => this.Arg4,
		10 => this.Arg5,
		_ => throw new global::System.ArgumentOutOfRangeException()
	};
	/// <summary>
	/// Hides the base factory and returns the concrete binding type.
	/// </summary>
	public new static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5> __New() => new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_0029<T0, T1, T2, T3, T4, T5>();
}
