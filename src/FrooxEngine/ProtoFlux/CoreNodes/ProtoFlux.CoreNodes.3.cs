/*
 * Defines four proxy components, each wrapping the ProtoFlux node type of the same name and
 * generic arguments: an asynchronous function of eight arguments that yields one result. Each
 * proxy derives from DataModelAsyncMethodProxy over a Func of those eight types returning
 * Task<TResult>. On top of whatever the base exposes, each adds eight input references and one
 * result output. The four classes differ only in which arguments are wired as value outputs (those
 * whose type is constrained to unmanaged) and which as object outputs. A proxy either creates its
 * node through Instantiate or binds an existing one through AssociateInstanceInternal, and
 * ClearInstance drops that binding so a new node can be created.
 */
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy in which only the fourth argument, T3, is constrained to unmanaged and is read through a
/// value output. The other seven arguments and the result go through object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Wave3)]
[global::FrooxEngine.Category(new global::System.String[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T3 : unmanaged
{
	// Each ArgN refers to the output of another node that supplies argument N of the wrapped
	// function. These fields hold references, not values, and stay null until
	// InitializeSyncMembers assigns them.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	// T3 is the one unmanaged argument here, so its source has to be an INodeValueOutput rather
	// than an object output.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	
	// Carries the function's result. It is always an object output, since TResult has no unmanaged
	// constraint in any of these classes.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		
	/// <inheritdoc />
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// <inheritdoc cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F7" path="/summary"/>
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <inheritdoc/>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new instance of <see cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F7"/> and stores it as non-serialized data until it is bound to a DataModel & Allocates all node output & impulse target syncrefs for access before instantiation.
	/// </summary>
	/// <returns>Returns the new node.</returns>
	/// <exception cref="global::System.InvalidOperationException">Occurs if the node has already been instantiated previously.</exception>
	public override N Instantiate<N>()
	{
		// A proxy holds at most one node. A second Instantiate without ClearInstance in between
		// throws rather than replacing the first node.
		if (this.TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		// Stored before returning, so NodeInstance and the guard above see the new node at once.
		this.TypedNodeInstance = instance;
		
		// The as cast yields null instead of throwing when N does not fit this node type, while
		// the node stays stored in TypedNodeInstance.
		return instance as N;
	} 
	/// <summary>
	/// Associates a node instance to this proxy.
	/// </summary>
	/// <param name="node">Node instance to associate to.</param>
	/// <exception cref="global::System.ArgumentException">Node instance is not of type <see cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F7"/>.</exception>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Binding needs this exact closed generic type with the same eight argument types and
		// TResult. Any other INode, and null as well, fails the type pattern and throws.
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
		{
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
		}

		// Unlike Instantiate, this path does not check for an existing node; it overwrites any
		// earlier binding.
		this.TypedNodeInstance = typedInstance;
	}

	/// <inheritdoc />
	public override void ClearInstance()
	{
		// Clearing allows Instantiate to run again. Arg0 to Arg7 and Result are left untouched, so
		// existing wiring survives.
		this.TypedNodeInstance = null;
	}
	/// <inheritdoc />
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <inheritdoc />
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <inheritdoc />
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// Input indices run along the class chain with the base inputs first. A null from the base
		// means the index lay beyond its range, and the remaining index is then read as counting
		// from Arg0.
		var baseTarget = base.GetInputInternal(ref index);
		if (baseTarget is not null)
		{
			return baseTarget;
		}
		
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			default:
				// Subtracting this class's eight inputs passes the remainder on to any caller
				// further along the chain. For example, a remaining index of 10 returns null and
				// leaves 2.
				index -= 8;
				return null;
		}
	}

	/// <inheritdoc />
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Outputs follow the same chain as inputs, with the base outputs first and Result as the
		// single output this class adds.
		var baseTarget = base.GetOutputInternal(ref index);
		if (baseTarget is not null)
		{
			return baseTarget;
		}
		
		if (index == 0)
		{
			return this.Result;
		}
		
		// A remaining index of 3 is not Result, so it leaves as 2 with null returned.
		index -= 1;
		return null;
	}
	
	/// <inheritdoc />
	public override string NodeName => "Async Function Proxy";
	
	/// <inheritdoc />
	protected override void InitializeSyncMembers()
	{
		// Base members are created first. GetSyncMember maps indices 0 to 4 to the inherited
		// persistent, updateOrder, EnabledField, Next and Method, then Arg0 to Arg7 to 5 to 12 and
		// Result to 13. Any other index throws ArgumentOutOfRangeException.
		base.InitializeSyncMembers();
		
		// Each reference takes the output interface its type parameter allows: a value output for
		// unmanaged T3 and object outputs for the rest.
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	
	/// <inheritdoc/>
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
		13 => this.Result,
		_ => throw new global::System.ArgumentOutOfRangeException(),
	};

	// Static factory calling the parameterless constructor. It does not create the wrapped node,
	// which still needs Instantiate or AssociateInstanceInternal.
	public static AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_00F7<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Proxy in which the first three arguments, T0 to T2, are unmanaged and read through value
/// outputs, while T3 to T7 and the result use object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Wave3)]
[global::FrooxEngine.Category(new global::System.String[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged
{
	// Arg0 to Arg2 accept only value outputs; their declared type is INodeValueOutput, so an
	// object output cannot be assigned to them.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	// From Arg3 onward the sources are object outputs, matching type parameters that carry no
	// unmanaged constraint.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	
	// Same single object output as in the other proxies; it sits at index 0 of this class's
	// outputs and at sync member index 13.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		
	/// <inheritdoc />
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// <inheritdoc cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F8" path="/summary"/>
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <inheritdoc/>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new instance of <see cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F8"/> and stores it as non-serialized data until it is bound to a DataModel & Allocates all node output & impulse target syncrefs for access before instantiation.
	/// </summary>
	/// <returns>Returns the new node.</returns>
	/// <exception cref="global::System.InvalidOperationException">Occurs if the node has already been instantiated previously.</exception>
	public override N Instantiate<N>()
	{
		// Only a cleared or fresh proxy may create a node, which keeps one proxy paired with one
		// node.
		if (this.TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = instance;
		
		// A null return here means N did not match, not that creation failed.
		return instance as N;
	} 
	/// <summary>
	/// Associates a node instance to this proxy.
	/// </summary>
	/// <param name="node">Node instance to associate to.</param>
	/// <exception cref="global::System.ArgumentException">Node instance is not of type <see cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F8"/>.</exception>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Null or a node of any other generic combination fails this check, including one whose
		// arguments differ only in value versus object wiring.
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
		{
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
		}

		// Replaces whatever node was bound before, without the guard that Instantiate applies.
		this.TypedNodeInstance = typedInstance;
	}

	/// <inheritdoc />
	public override void ClearInstance()
	{
		// After this, NodeInstance reports null until a node is created or bound again.
		this.TypedNodeInstance = null;
	}
	/// <inheritdoc />
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <inheritdoc />
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <inheritdoc />
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base is asked first, so its inputs always come before Arg0 in the combined
		// numbering.
		var baseTarget = base.GetInputInternal(ref index);
		if (baseTarget is not null)
		{
			return baseTarget;
		}
		
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			default:
				// An index of 8 reaching here is one past Arg7, so null is returned and 0 is left
				// for the next class in the chain.
				index -= 8;
				return null;
		}
	}

	/// <inheritdoc />
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Result comes after all base outputs in the combined numbering.
		var baseTarget = base.GetOutputInternal(ref index);
		if (baseTarget is not null)
		{
			return baseTarget;
		}
		
		if (index == 0)
		{
			return this.Result;
		}
		
		// Only index 0 belongs to this class, so one is removed before handing back null.
		index -= 1;
		return null;
	}
	
	/// <inheritdoc />
	public override string NodeName => "Async Function Proxy";
	
	/// <inheritdoc />
	protected override void InitializeSyncMembers()
	{
		// The base must run first because GetSyncMember's first five entries are members it owns.
		base.InitializeSyncMembers();
		
		// The first three references are value outputs, matching the unmanaged constraints on T0
		// to T2.
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	
	/// <inheritdoc/>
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
		13 => this.Result,
		_ => throw new global::System.ArgumentOutOfRangeException(),
	};

	// Creates an empty proxy whose node slot is null and whose sync fields still await
	// InitializeSyncMembers.
	public static AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_00F8<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Proxy in which T1 and T2 are unmanaged and read through value outputs, while T0, T3 to T7 and
/// the result use object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Wave3)]
[global::FrooxEngine.Category(new global::System.String[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T1 : unmanaged where T2 : unmanaged
{
	// Arg0 is an object output here, even though Arg1 and Arg2 beside it are value outputs.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	// Arg1 and Arg2 are the only value-output inputs of this class.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	
	// Result output, reached through index 0 after the base outputs.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		
	/// <inheritdoc />
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// <inheritdoc cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F9" path="/summary"/>
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <inheritdoc/>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new instance of <see cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F9"/> and stores it as non-serialized data until it is bound to a DataModel & Allocates all node output & impulse target syncrefs for access before instantiation.
	/// </summary>
	/// <returns>Returns the new node.</returns>
	/// <exception cref="global::System.InvalidOperationException">Occurs if the node has already been instantiated previously.</exception>
	public override N Instantiate<N>()
	{
		// Guards against a second node being created for this proxy while one is still held.
		if (this.TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = instance;
		
		// Callers passing an unrelated N receive null while the node is still kept.
		return instance as N;
	} 
	/// <summary>
	/// Associates a node instance to this proxy.
	/// </summary>
	/// <param name="node">Node instance to associate to.</param>
	/// <exception cref="global::System.ArgumentException">Node instance is not of type <see cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F9"/>.</exception>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Requires the exact same type arguments; a mismatch throws ArgumentException and leaves
		// any previous binding in place.
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
		{
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
		}

		// Overwrites without checking, so rebinding to a different node of this type is allowed.
		this.TypedNodeInstance = typedInstance;
	}

	/// <inheritdoc />
	public override void ClearInstance()
	{
		// Only the node reference is dropped; the input and output sync fields keep their state.
		this.TypedNodeInstance = null;
	}
	/// <inheritdoc />
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <inheritdoc />
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <inheritdoc />
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result from the base means the index named one of its own inputs and is
		// returned unchanged.
		var baseTarget = base.GetInputInternal(ref index);
		if (baseTarget is not null)
		{
			return baseTarget;
		}
		
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			default:
				// Indices beyond Arg7 shrink by eight. A remaining 8 becomes 0, signalling the
				// first input of a later class.
				index -= 8;
				return null;
		}
	}

	/// <inheritdoc />
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Base outputs are resolved before Result in the same order-preserving way as inputs.
		var baseTarget = base.GetOutputInternal(ref index);
		if (baseTarget is not null)
		{
			return baseTarget;
		}
		
		if (index == 0)
		{
			return this.Result;
		}
		
		// Any index other than 0 is reduced by one so the caller can keep counting past Result.
		index -= 1;
		return null;
	}
	
	/// <inheritdoc />
	public override string NodeName => "Async Function Proxy";
	
	/// <inheritdoc />
	protected override void InitializeSyncMembers()
	{
		// Creating members after the base keeps the numbering that GetSyncMember assumes:
		// inherited members first, then Arg0 to Arg7, then Result.
		base.InitializeSyncMembers();
		
		// Object output for T0, then value outputs for the unmanaged T1 and T2 on the next two
		// lines.
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	
	/// <inheritdoc/>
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
		13 => this.Result,
		_ => throw new global::System.ArgumentOutOfRangeException(),
	};

	// Static factory for this proxy; the node itself is created separately.
	public static AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_00F9<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
/// <summary>
/// Proxy in which T0 and T2 are unmanaged and read through value outputs, while T1, T3 to T7 and
/// the result use object outputs.
/// </summary>
[global::FrooxEngine.GenericTypes(global::FrooxEngine.GenericTypesAttribute.Group.Wave3)]
[global::FrooxEngine.Category(new global::System.String[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : global::FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, global::System.Threading.Tasks.Task<TResult>>> where T0 : unmanaged where T2 : unmanaged
{
	// Value output for unmanaged T0; the next reference switches to an object output before T2
	// returns to a value output.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;
	
	// Object output for the awaited result, the only output this class adds.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;
		
	/// <inheritdoc />
	public override global::System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// <inheritdoc cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00FA" path="/summary"/>
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <inheritdoc/>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiates a new instance of <see cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00FA"/> and stores it as non-serialized data until it is bound to a DataModel & Allocates all node output & impulse target syncrefs for access before instantiation.
	/// </summary>
	/// <returns>Returns the new node.</returns>
	/// <exception cref="global::System.InvalidOperationException">Occurs if the node has already been instantiated previously.</exception>
	public override N Instantiate<N>()
	{
		// The node slot must be empty, so call ClearInstance first to recreate the node.
		if (this.TypedNodeInstance is not null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}

		var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = instance;
		
		// The stored node and the returned value can differ only when N does not fit, in which
		// case null is returned.
		return instance as N;
	} 
	/// <summary>
	/// Associates a node instance to this proxy.
	/// </summary>
	/// <param name="node">Node instance to associate to.</param>
	/// <exception cref="global::System.ArgumentException">Node instance is not of type <see cref="global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00FA"/>.</exception>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The exact closed type is required; a node of a sibling proxy's type with the same
		// arguments still fails.
		if (node is not global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance)
		{
			throw new global::System.ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
		}

		// The bound node becomes NodeInstance right away.
		this.TypedNodeInstance = typedInstance;
	}

	/// <inheritdoc />
	public override void ClearInstance()
	{
		// Resets the slot so the guard in Instantiate passes again.
		this.TypedNodeInstance = null;
	}
	/// <inheritdoc />
	public override int NodeInputCount => base.NodeInputCount + 8;

	/// <inheritdoc />
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <inheritdoc />
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// The base consumes its own indices first and signals with null when the index belongs
		// further along.
		var baseTarget = base.GetInputInternal(ref index);
		if (baseTarget is not null)
		{
			return baseTarget;
		}
		
		switch (index)
		{
			case 0:
				return this.Arg0;
			case 1:
				return this.Arg1;
			case 2:
				return this.Arg2;
			case 3:
				return this.Arg3;
			case 4:
				return this.Arg4;
			case 5:
				return this.Arg5;
			case 6:
				return this.Arg6;
			case 7:
				return this.Arg7;
			default:
				// For example, a remaining index of 12 is outside Arg0 to Arg7, so it becomes 4
				// and null is returned.
				index -= 8;
				return null;
		}
	}

	/// <inheritdoc />
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		// Same chained lookup as GetInputInternal, for outputs.
		var baseTarget = base.GetOutputInternal(ref index);
		if (baseTarget is not null)
		{
			return baseTarget;
		}
		
		if (index == 0)
		{
			return this.Result;
		}
		
		// A remaining index of 1 is past Result, so it leaves as 0 for any later class.
		index -= 1;
		return null;
	}
	
	/// <inheritdoc />
	public override string NodeName => "Async Function Proxy";
	
	/// <inheritdoc />
	protected override void InitializeSyncMembers()
	{
		// Base sync members are created before the ones that follow, which GetSyncMember indexes
		// after them.
		base.InitializeSyncMembers();
		
		// T0 and T2 get value-output references because they are the unmanaged parameters; T1 and
		// T3 to T7 get object-output references.
		this.Arg0 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		this.Arg5 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		this.Arg6 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Arg7 = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	
	/// <inheritdoc/>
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
		13 => this.Result,
		_ => throw new global::System.ArgumentOutOfRangeException(),
	};

	// Builds the proxy only; pair it with Instantiate or AssociateInstanceInternal to obtain a
	// node.
	public static AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new AsyncObjectFunctionProxy_00FA<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}
