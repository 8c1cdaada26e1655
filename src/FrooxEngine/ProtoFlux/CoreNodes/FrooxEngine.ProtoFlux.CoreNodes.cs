/*
 * Defines four wrapper classes, for 8, 5, 6 and 7 arguments, that each bind a synced component to
 * one runtime node of the same name and type arguments in FrooxEngine.ProtoFlux.CoreNodes. Each
 * class's base type is specialised with a Func of its arguments that returns Task<TResult>. A
 * wrapper either creates its node through Instantiate or adopts one through
 * AssociateInstanceInternal, keeps it in TypedNodeInstance until ClearInstance, and exposes it
 * untyped through NodeInstance. Inputs and outputs are found by a running index: the base class
 * resolves its own members first, and only what it leaves is mapped onto the Arg fields and
 * Result. GetSyncMember numbers the members in a fixed order: five base members, then the
 * arguments, then Result.
 */
#pragma warning disable CS0109



namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Async service method node with 8 arguments
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Empty)]
public class AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>> where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	// Names the runtime node class, which lives in the FrooxEngine.ProtoFlux.CoreNodes namespace
	// rather than the doubled namespace this wrapper is declared in. The two types share only
	// their name and type arguments.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	// The node this wrapper is bound to. It is null until Instantiate or AssociateInstanceInternal
	// runs, and null again after ClearInstance. The private setter keeps every change inside those
	// three methods.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	// Untyped view of TypedNodeInstance, so it is null whenever no node is bound.
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Creates the node at most once per binding, and a second call throws until ClearInstance
	// resets the field. The node is stored before the as-cast. If N is not a type the node
	// converts to, the caller receives null while the wrapper still holds the new node.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	// Binds an existing node instead of creating one. Unlike Instantiate, it does not check for a
	// bound node and simply replaces it. A null node, or one of another type (including this class
	// with other type arguments), fails the as-cast and ends in the ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (instance is not null)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one input per argument to the count the base declares. It must equal the number of
	// cases GetInputInternal maps, eight here.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}

	// Result is the only output this class adds on top of the base outputs.
	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// The index is shared through ref, so the base consumes its own inputs first. A member the
	// base returns wins; otherwise the remaining index 0 here means Arg0 and 7 means Arg7.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef is not null)
		{
			return baseRef;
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
				// On a miss, subtracting 8 leaves the index relative to whatever follows these
				// arguments; for example, 10 becomes 2. Returning null tells the caller that
				// nothing here matched.
				index -= 8;
				return null;
		}
	}

	// Works like GetInputInternal with one slot. After the base has taken its share, index 0 is
	// Result, and any other index drops by 1, so 3 becomes 2.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		var baseRef = base.GetOutputInternal(ref index);
		if (baseRef is not null)
		{
			return baseRef;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	// Arguments whose type parameter is constrained to unmanaged (T3, T5, T6, T7) link to value
	// outputs, and the rest link to object outputs. Keep a field's interface type, its initializer
	// in InitializeSyncMembers and the class constraint in step.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// Always an object output, since TResult carries no constraint.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	protected override void InitializeSyncMembers()
	{
		// Base members are created before this class's fields. Each field receives a fresh
		// instance, and the set created here must match what GetSyncMember hands out.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Indices 0 to 4 belong to the base (persistent, updateOrder, EnabledField, Next, Method),
	// Arg0 to Arg7 take 5 to 12, and Result takes 13. Any other value, negative ones included,
	// throws. Inserting a member shifts every later index.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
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
				throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Mirror for the __New() function
	/// </summary>
	public static AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		// Builds a wrapper, not a runtime node, so its TypedNodeInstance stays null until
		// Instantiate or AssociateInstanceInternal binds one.
		return new AsyncObjectFunctionProxy_0017<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Async service method node with 5 arguments
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Empty)]
public class AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
{
	// This class shares its name with the next two. C# tells them apart by their count of type
	// parameters, and six here gives the five-argument form.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Same single-creation rule as above: it throws while a node is bound, and the node stays
	// stored even if the cast to N yields null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	// Replaces any bound node without checking, and throws for null or for a node that is not
	// exactly this generic instantiation.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>;
		if (instance is not null)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Five argument inputs on top of the base count, matching the five cases below.
			return base.NodeInputCount + 5;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its inputs first through the shared ref index. Only a null from the
		// base lets the remaining index select Arg0 to Arg4.
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef is not null)
		{
			return baseRef;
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
				// A miss shifts the index past these five inputs; for example, 7 becomes 2 before
				// null is returned.
				index -= 5;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// One output slot: the remaining index 0 yields Result, and any other index drops by one.
		var baseRef = base.GetOutputInternal(ref index);
		if (baseRef is not null)
		{
			return baseRef;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	// T0, T1 and T2 are constrained to unmanaged and link to value outputs, while T3 and T4 link
	// to object outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	protected override void InitializeSyncMembers()
	{
		// Base members first, then one new SyncRef per argument and the Result output.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Base members sit at 0 to 4, Arg0 to Arg4 at 5 to 9, and Result at 10. Any other index
	// throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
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
				return Result;
			default:
				throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Mirror for the __New() function
	/// </summary>
	public static AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult> __New()
	{
		// Returns an unbound wrapper, and binding a node is a separate step.
		return new AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, TResult>();
	}
}

/// <summary>
/// Async service method node with 6 arguments
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Empty)]
public class AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged
{
	// The six-argument form of the same name, told apart from its neighbours by its seven type
	// parameters.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Throws when a node is already bound. The new node is stored before the cast, so a mismatched
	// N returns null with the node still held.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	// Adopts the given node in place of any bound one. A null node or a node of another type
	// reaches the ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>;
		if (instance is not null)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Six argument inputs on top of the base count, one per case in GetInputInternal.
			return base.NodeInputCount + 6;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef is not null)
		{
			return baseRef;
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
			// A miss shifts the index past these six inputs; for example, 9 becomes 3 before null
			// is returned.
			default:
				index -= 6;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// The base outputs come first; after them, index 0 is Result and anything else is reduced
		// by one.
		var baseRef = base.GetOutputInternal(ref index);
		if (baseRef is not null)
		{
			return baseRef;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	// T0, T1, T2 and T5 are constrained to unmanaged and link to value outputs, while T3 and T4
	// link to object outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	protected override void InitializeSyncMembers()
	{
		// Creates the base members, then the six argument references and the Result output.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Base members sit at 0 to 4, Arg0 to Arg5 at 5 to 10, and Result at 11. Any other index
	// throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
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
				return Result;
			default:
				throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Mirror for the __New() function
	/// </summary>
	public static AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		// Returns an unbound wrapper for the six-argument form.
		return new AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// Async service method node with 7 arguments
/// </summary>
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
[GenericTypes(GenericTypesAttribute.Group.Empty)]
public class AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	// The seven-argument form, with eight type parameters.
	public override global::System.Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance
	{
		get;
		private set;
	}

	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}

	// Same guard as the other forms: it throws while bound, and a failed cast to N still leaves
	// the new node stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
		{
			throw new System.InvalidOperationException("Node has already been instantiated");
		}
		var result = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = result;
		return result as N;
	}

	// Replaces any bound node, and throws for null or for a node of another type.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		var instance = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (instance is not null)
		{
			TypedNodeInstance = instance;
			return;
		}
		throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Seven argument inputs on top of the base count, matching the seven cases below.
			return base.NodeInputCount + 7;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its own inputs through the shared ref index before Arg0 to Arg6 are
		// considered.
		var baseRef = base.GetInputInternal(ref index);
		if (baseRef is not null)
		{
			return baseRef;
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
				// A miss shifts the index past these seven inputs; for example, 8 becomes 1 before
				// null is returned.
				index -= 7;
				return null;
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// After the base outputs, index 0 is Result, and any other index drops by one.
		var baseRef = base.GetOutputInternal(ref index);
		if (baseRef is not null)
		{
			return baseRef;
		}
		if (index == 0)
		{
			return Result;
		}
		index -= 1;
		return null;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	// T0, T1, T2, T5 and T6 are constrained to unmanaged and link to value outputs, while T3 and
	// T4 link to object outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	protected override void InitializeSyncMembers()
	{
		// Creates the base members, then the seven argument references and the Result output.
		base.InitializeSyncMembers();
		Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}

	// Base members sit at 0 to 4, Arg0 to Arg6 at 5 to 11, and Result at 12. Any other index
	// throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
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
				throw new System.ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Mirror for the __New() function
	/// </summary>
	public static AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		// Returns an unbound wrapper for the seven-argument form.
		return new AsyncObjectFunctionProxy_0018<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
