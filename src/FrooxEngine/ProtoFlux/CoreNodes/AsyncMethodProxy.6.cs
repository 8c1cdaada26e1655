/*
 * Defines synchronized data-model bindings for async method proxy nodes that take five to eight
 * arguments and whose delegate is a Func returning Task. The AsyncMethodProxy_001A variants cover
 * five, six, seven and eight arguments, and the AsyncMethodProxy_001B variants cover five and six.
 * Each binding keeps one SyncRef per delegate parameter. A parameter constrained to unmanaged is
 * wired through an INodeValueOutput, and any other parameter through an INodeObjectOutput.
 * Instantiate or AssociateInstanceInternal attaches the matching runtime node in
 * FrooxEngine.ProtoFlux.CoreNodes, and ClearInstance detaches it. GetInputInternal and
 * GetSyncMember expose the arguments after the members inherited from the base class.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Five-argument binding for a Func&lt;T0, T1, T2, T3, T4, Task&gt;. T0 and T2 must be unmanaged,
/// so they are read through value outputs, while T1, T3 and T4 use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueAndObject)]
public class AsyncMethodProxy_001A<T0, T1, T2, T3, T4> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>>
where T0 : unmanaged
where T2 : unmanaged
{
	// ArgK supplies delegate parameter TK, and the fields follow parameter order. The output
	// interface of each field matches the constraint on its type parameter, so a change to a where
	// clause also needs a change to the field type and to its creation in InitializeSyncMembers.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	// This is the runtime node type, which lives in FrooxEngine.ProtoFlux.CoreNodes rather than in
	// this binding's namespace. The generic arguments pass through unchanged.
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4>);
	// This is null until Instantiate or AssociateInstanceInternal sets it, and ClearInstance
	// resets it to null. Only this class can assign it.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Creates the runtime node only once. A second call throws until ClearInstance has reset
	// TypedNodeInstance.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var newNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4>();
		TypedNodeInstance = newNode;
		// The instance is stored before the cast. If N is not a type the node converts to, the
		// caller gets null while TypedNodeInstance still holds the node.
		return newNode as N;
	}
	// Attaches an existing runtime node whose generic arguments must match exactly. Unlike
	// Instantiate, it replaces any instance already held without checking.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		// A null node fails the pattern test and ends up here, as does a node with other generic
		// arguments.
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4> ));
	}
	// Drops only the reference to the runtime node. The Arg references are left as they are.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// The added 5 must equal the number of argument cases in GetInputInternal, or callers would
	// ask for inputs the switch does not return.
	public override int NodeInputCount => base.NodeInputCount + 5;
	// The index is passed by ref, so the switch reads whatever value the base call leaves in it.
	// For example, if the base returns null and leaves 3, the result is Arg3.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __input = base.GetInputInternal(ref index);
		if (__input != null)
			return __input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			// For an index past the arguments, this subtracts this class's count and returns null,
			// handing the remainder back to the caller. For example, 7 becomes 2.
			default: index -= 5; return null;
		}
	}
	// All arities and both variants share this display name, so the name alone does not tell them
	// apart.
	public override string NodeName => "Async Method Proxy";
	// The constructor does no setup. The Arg fields are assigned only in InitializeSyncMembers.
	public AsyncMethodProxy_001A()
	{}
	// The base members are set up first, then the arguments in declaration order, which is the
	// same order GetSyncMember and GetInputInternal use.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
	}
	// Maps a fixed member index to a member: 0 to 4 are the inherited persistent, updateOrder,
	// EnabledField, Next and Method, and argument K sits at 5 + K, so Arg3 is at 8.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			// Any index outside 0 to 9 throws, negative values included.
			default: throw new System.ArgumentOutOfRangeException();
		}
	}
	// Creates a bare binding without going through the data model.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4>();
	}
}

/// <summary>
/// Six-argument form of the 001A binding. It adds T5, which is constrained to unmanaged and so uses
/// a value output.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueAndObject)]
public class AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>>
where T0 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	// Arg5 is a value output because T5 is unmanaged. It sits at member index 10 and input index
	// 5.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var newNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = newNode;
		return newNode as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> ));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// The six arguments follow the base inputs, so this count must stay in step with the six cases
	// below.
	public override int NodeInputCount => base.NodeInputCount + 6;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __input = base.GetInputInternal(ref index);
		if (__input != null)
			return __input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// For example, an index of 9 left by the base becomes 3 here, and null is returned.
			default: index -= 6; return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	public AsyncMethodProxy_001A()
	{}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}
	// Uses the same layout as the five-argument form, with one more slot, so valid indexes run
	// from 0 to 10.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			// The last valid member index. An index of 11 throws.
			case 10: return Arg5;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}
	// Returns a binding with no runtime node. TypedNodeInstance stays null until Instantiate or
	// AssociateInstanceInternal runs.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5>();
	}
}

/// <summary>
/// Seven-argument form of the 001A binding. T5 and T6 are both unmanaged and use value outputs,
/// which makes five of the seven constrained.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueAndObject)]
public class AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task>>
where T0 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	// Arg6 is a value output because T6 is unmanaged.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var newNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6>();
		TypedNodeInstance = newNode;
		return newNode as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> ));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds seven inputs to the base count, one for each Arg field returned by GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __input = base.GetInputInternal(ref index);
		if (__input != null)
			return __input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			// Subtracting 7 keeps the leftover index relative to whatever comes after this class's
			// inputs.
			default: index -= 7; return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	public AsyncMethodProxy_001A()
	{}
	// The Arg fields are created in the same order as their member indexes 5 to 11.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
	}
	// Valid indexes run from 0 to 11, with Arg6 at 5 + 6.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}
	// Returns a bare seven-argument binding. Instantiate must still be called before NodeInstance
	// is non-null.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6>();
	}
}

/// <summary>
/// Eight-argument form of the 001A binding, the largest here. T0, T2, T5, T6 and T7 are unmanaged,
/// and only T1, T3 and T4 use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueAndObject)]
public class AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task>>
where T0 : unmanaged
where T2 : unmanaged
where T5 : unmanaged
where T6 : unmanaged
where T7 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	// Arg7 is a value output because T7 is unmanaged.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var newNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7>();
		TypedNodeInstance = newNode;
		return newNode as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> ));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds eight inputs to the base count, matching the eight cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __input = base.GetInputInternal(ref index);
		if (__input != null)
			return __input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
			// For example, an index of 10 left by the base becomes 2 here, and null is returned.
			default: index -= 8; return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	public AsyncMethodProxy_001A()
	{}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
	}
	// Maps indexes 0 to 12, with the five inherited members first and Arg0 through Arg7 at 5 to
	// 12.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			case 11: return Arg6;
			// The last valid member index. An index of 13 throws ArgumentOutOfRangeException.
			case 12: return Arg7;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}
	// Returns a bare eight-argument binding with no runtime node attached.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001A<T0, T1, T2, T3, T4, T5, T6, T7>();
	}
}

/// <summary>
/// Five-argument binding of the 001B variant. It differs from 001A only in that T0 is unconstrained
/// and so is read through an object output, and T2 is the sole unmanaged parameter.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueAndObject)]
public class AsyncMethodProxy_001B<T0, T1, T2, T3, T4> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, global::System.Threading.Tasks.Task>>
where T2 : unmanaged
{
	// Arg0 is an object output here, unlike in 001A, because T0 carries no unmanaged constraint.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	// Arg2 is the only value output in this form because T2 is the only unmanaged parameter.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		// Creates an AsyncMethodProxy_001B runtime node. An instance of the matching 001A type
		// would be rejected by AssociateInstanceInternal.
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		var newNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4>();
		TypedNodeInstance = newNode;
		return newNode as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		// A node of the 001A type with the same generic arguments still lands here, because the
		// runtime type must be the 001B type.
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4> ));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds five inputs to the base count, kept in step with the five cases below.
	public override int NodeInputCount => base.NodeInputCount + 5;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __input = base.GetInputInternal(ref index);
		if (__input != null)
			return __input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			// An index past the five arguments is reduced by 5, so 6 becomes 1, and null is
			// returned.
			default: index -= 5; return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	public AsyncMethodProxy_001B()
	{}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
	}
	// Uses the same member layout as the five-argument 001A form, with Arg0 through Arg4 at
	// indexes 5 to 9.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}
	// Returns a bare five-argument 001B binding. TypedNodeInstance is null until a node is
	// instantiated or associated.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4>();
	}
}

/// <summary>
/// Six-argument form of the 001B binding. T2 and T5 are unmanaged and use value outputs, and T0,
/// T1, T3 and T4 use object outputs.
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.ValueAndObject)]
public class AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, global::System.Threading.Tasks.Task>>
where T2 : unmanaged
where T5 : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	// Arg5 is a value output because T5 is unmanaged. It sits at member index 10.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
			throw new System.InvalidOperationException("Node has already been instantiated");
		// As in the other forms, a second call throws while a node is held.
		var newNode = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5>();
		TypedNodeInstance = newNode;
		return newNode as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> ));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds six inputs to the base count, one for each Arg field.
	public override int NodeInputCount => base.NodeInputCount + 6;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __input = base.GetInputInternal(ref index);
		if (__input != null)
			return __input;
		switch (index)
		{
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			// For example, an index of 8 left by the base becomes 2 here, and null is returned to
			// the caller.
			default: index -= 6; return null;
		}
	}
	public override string NodeName => "Async Method Proxy";
	public AsyncMethodProxy_001B()
	{}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
	}
	// Valid indexes run from 0 to 10. Any other value throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Next;
			case 4: return Method;
			case 5: return Arg0;
			case 6: return Arg1;
			case 7: return Arg2;
			case 8: return Arg3;
			case 9: return Arg4;
			case 10: return Arg5;
			default: throw new System.ArgumentOutOfRangeException();
		}
	}
	// Returns a bare six-argument 001B binding with no runtime node.
	public static global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5> __New()
	{
		return new global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.AsyncMethodProxy_001B<T0, T1, T2, T3, T4, T5>();
	}
}
