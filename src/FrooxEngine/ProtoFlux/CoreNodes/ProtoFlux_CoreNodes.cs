/*
 * Defines four wrapper classes, each standing for one runtime Function Proxy node from the
 * FrooxEngine.ProtoFlux.CoreNodes namespace. They differ only in arity (seven or eight arguments)
 * and in which arguments are object outputs rather than value outputs. Each wrapper holds synced
 * references to the outputs that feed its arguments, one value output for the result, and a typed
 * handle to the runtime node it creates or is associated with. Instantiate or
 * AssociateInstanceInternal sets that handle, ClearInstance drops it, and Instantiate can run
 * again only after the handle is cleared. Input and output lookups go to the base class first and
 * then count into this class's own slots, while GetSyncMember lists the inherited members before
 * the arguments and the result.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant. T0, T1, T2, T4, T5 and TResult must be unmanaged and travel as value
/// outputs, while T3 and T6 carry no constraint and travel as object outputs. The base proxy is
/// typed by the Func with the same type parameters in the same order as Arg0 to Arg6 and Result.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.B)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// Each Arg field is a synced reference to another node's output. Its output kind follows the
	/// constraint on its type parameter, and its position here matches its input index in
	/// GetInputInternal.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	/// <summary>
	/// Object output because T3 has no unmanaged constraint.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// The only output this class adds; it is created in InitializeSyncMembers rather than
	/// referenced from another node.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get
		{
			// Names the runtime node type in FrooxEngine.ProtoFlux.CoreNodes, which is a different
			// type from this wrapper even though it shares the name and generic arguments.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	/// <summary>
	/// Typed handle to the runtime node. It is null until Instantiate or AssociateInstanceInternal
	/// sets it, and null again after ClearInstance; NodeInstance exposes the same object through
	/// the untyped interface.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second call without ClearInstance in between throws instead of replacing the node
		// already held.
		if (TypedNodeInstance is not null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		// The node is stored before the cast. If N is not compatible with the runtime type, the
		// caller receives null while TypedNodeInstance still holds the new node.
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only the exact closed runtime type with these eight generic arguments matches. Any other
		// node, including null, falls through to the exception.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		// Resetting the handle is what lets Instantiate create a node again later.
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Seven inputs beyond those the base declares; this must agree with the seven cases in
	/// GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// The base is asked first. When it returns null, the remaining index is read relative to this
	/// class's arguments, with 0 meaning Arg0.
	/// </summary>
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{ 
		var result = base.GetInputInternal(ref index);
		if (result is not null)
			return result;
		switch(index)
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
			// An index past Arg6 is shifted down by seven so that any later lookup counts from
			// zero. For example, a remaining index of 9 comes out as 2, and null is returned.
			index -= 7;
			return null; 
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{ 
		var result = base.GetOutputInternal(ref index);
		if (result is not null)
			return result;
		// Result sits at relative output index 0. Any other index is reduced by one and null is
		// returned, following the same convention as the inputs.
		if (index == 0)
			return Result;
		index--;
		return null; 
	}
	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0048()
	{
	}
	protected override void InitializeSyncMembers()
	{
		// Base members are created first, so the inherited ones exist before this class adds its
		// own.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Fixed ordinal map of every sync member: the five inherited members at 0 to 4, Arg0 to Arg6
	/// at 5 to 11, and Result at 12. Adding a member means adding a case, and every member after it
	/// shifts to a new position.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch(index)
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
				return Result;
			default:
				// Any index outside 0 to 12 throws; there is no fallback to the base class here.
				throw new global::System.ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Static factory for this wrapper. The unqualified name resolves to the wrapper in this
	/// namespace, not to the runtime node type.
	/// </summary>
	public static SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		=> new SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
/// <summary>
/// Eight-argument variant of the class above. It adds Arg7, a value output because T7 is
/// constrained to unmanaged, and keeps the same split between value and object arguments.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.B)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T0 : unmanaged
where T1 : unmanaged
where T2 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T7 : unmanaged
where TResult : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// The extra argument. It comes last among the inputs and sits just before Result in the sync
	/// member order.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get
		{
			// The runtime type takes nine generic arguments, and AssociateInstanceInternal checks
			// against this same closed type.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same one-instance rule as the seven-argument class: clear first, then instantiate again.
		if (TypedNodeInstance is not null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		// The exception text includes the expected closed type with all nine generic arguments.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Eight here, matching cases 0 to 7 below and the subtraction of eight in the default branch.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{ 
		var result = base.GetInputInternal(ref index);
		if (result is not null)
			return result;
		switch(index)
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
			// For example, a remaining index of 8 is just past Arg7 and comes out as 0 for the
			// next lookup.
			index -= 8;
			return null; 
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{ 
		var result = base.GetOutputInternal(ref index);
		if (result is not null)
			return result;
		if (index == 0)
			return Result;
		index--;
		return null; 
	}
	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0048()
	{
	}
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		// Arg7 is created after Arg6, matching both the field order and its sync member position
		// of 12.
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Same layout as the seven-argument class with Arg7 inserted at 12, which moves Result from 12
	/// to 13.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch(index)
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
			case 13:
				return Result;
			default:
				throw new global::System.ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Factory returning the eight-argument wrapper of this namespace.
	/// </summary>
	public static SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		=> new SyncValueFunctionProxy_0048<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Seven-argument variant that differs from SyncValueFunctionProxy_0048 only in Arg0. Because T0
/// has no unmanaged constraint, the first argument is an object output, giving three object
/// arguments (T0, T3, T6) and four value arguments.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.B)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
where T1 : unmanaged
where T2 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where TResult : unmanaged
{
	/// <summary>
	/// Object output, unlike Arg0 in the 0048 variants, because T0 carries no unmanaged constraint
	/// here.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get
		{
			// Points at the runtime 0049 node. Since AssociateInstanceInternal checks the exact
			// type, a wrapper with one suffix is never associated with a node of the other.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already held; ClearInstance must run before a second
		// instantiation.
		if (TypedNodeInstance is not null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Seven inputs, the same count as the seven-argument 0048 class; only the kind of Arg0
	/// differs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{ 
		var result = base.GetInputInternal(ref index);
		if (result is not null)
			return result;
		switch(index)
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
			// For example, a remaining index of 7 is just past Arg6 and comes out as 0.
			index -= 7;
			return null; 
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{ 
		var result = base.GetOutputInternal(ref index);
		if (result is not null)
			return result;
		if (index == 0)
			return Result;
		index--;
		return null; 
	}
	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0049()
	{
	}
	protected override void InitializeSyncMembers()
	{
		// Base members first, then the arguments in declaration order, then Result.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Indices are identical to the seven-argument 0048 class, with 0 to 4 inherited and 12 for
	/// Result. Only the type behind Arg0 at 5 differs.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch(index)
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
				return Result;
			default:
				throw new global::System.ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Factory returning the seven-argument 0049 wrapper.
	/// </summary>
	public static SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
		=> new SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
/// <summary>
/// Eight-argument form of the 0049 variant. T0, T3 and T6 use object outputs, while T1, T2, T4, T5,
/// T7 and the result use value outputs.
/// </summary>
[GenericTypesAttribute(GenericTypesAttribute.Group.B)]
[CategoryAttribute("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
where T1 : unmanaged
where T2 : unmanaged
where T4 : unmanaged
where T5 : unmanaged
where T7 : unmanaged
where TResult : unmanaged
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// Value output, as in the eight-argument 0048 class, because T7 is constrained to unmanaged.
	/// </summary>
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	/// <summary>
	/// Returns the typed handle unchanged, so callers see null before instantiation or association.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws if a runtime node is already held.
		if (TypedNodeInstance is not null)
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}

		// Reached for any node that is not the exact nine-argument 0049 runtime type, including
		// null.
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		// Only the handle is dropped; the Arg references and Result are left as they were.
		TypedNodeInstance = null;
	}
	/// <summary>
	/// Base count plus eight, matching the eight cases in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{ 
		var result = base.GetInputInternal(ref index);
		if (result is not null)
			return result;
		switch(index)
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
			// Indices past Arg7 are reduced by eight before null is returned, so a remaining 10
			// becomes 2.
			index -= 8;
			return null; 
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{ 
		var result = base.GetOutputInternal(ref index);
		if (result is not null)
			return result;
		if (index == 0)
			return Result;
		// Same single-output convention as the other variants: 0 is Result, and anything else is
		// reduced by one.
		index--;
		return null; 
	}
	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0049()
	{
	}
	protected override void InitializeSyncMembers()
	{
		// Inherited members are created before Arg0 to Arg7 and Result.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Indices 0 to 13 are valid. Anything above 13, or any negative index, throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch(index)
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
			case 13:
				return Result;
			default:
				throw new global::System.ArgumentOutOfRangeException();
		}
	}
	/// <summary>
	/// Factory returning the eight-argument 0049 wrapper.
	/// </summary>
	public static SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
		=> new SyncValueFunctionProxy_0049<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
