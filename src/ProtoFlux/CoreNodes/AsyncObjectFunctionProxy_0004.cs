/*
 * Exposes an engine node that takes four to eight typed arguments and yields one object result, as
 * a data-model proxy whose wiring is held in synchronized fields. Each of the five classes creates
 * or adopts one runtime node of the matching global CoreNodes type, keeps it in TypedNodeInstance,
 * and drops it again through ClearInstance. Inputs and outputs are looked up through a running
 * index: the base class is asked first, and only after that is the index read as a position among
 * this class's own arguments or its single Result. GetSyncMember numbers the inherited members 0
 * to 4, then the arguments in order, then Result, so InitializeSyncMembers must have run before
 * any lookup returns a usable field.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using System;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument form. T2 is the only argument without an unmanaged constraint and is wired through
/// an object output rather than a value output. The result is offered through an object output.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Types)]
public class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
{
	#region Properties

	/// <summary>
	/// Names the runtime node type with the same five type arguments as Instantiate and
	/// AssociateInstanceInternal use, so all three stay in step.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, TResult>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	/// ClearInstance. NodeInstance returns the same object through the untyped interface.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	#endregion
	#region Methods

	/// <summary>
	/// Creates a fresh node only when none is held, so a second call with no ClearInstance in
	/// between throws. The node is stored before the cast with as. Asking for an N that the node
	/// type neither derives from nor implements therefore returns null, while the node stays held.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		this.TypedNodeInstance = new();
		return this.TypedNodeInstance as N;
	}

	/// <summary>
	/// Adopts an existing node instead of creating one. The pattern match accepts this exact node
	/// type or anything derived from it. Any other node, null included, throws ArgumentException
	/// and leaves TypedNodeInstance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, TResult> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, TResult>));
	}

	/// <summary>
	/// Releasing the node here is what lets Instantiate run again without throwing.
	/// </summary>
	public override void ClearInstance() => this.TypedNodeInstance = null;

	/// <summary>
	/// Adds four argument inputs on top of the base count. This must match the case count in
	/// GetInputInternal and the number of Arg fields.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 4;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base class sees the index first and may change it through ref. A non-null reference
		// from the base wins.
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
		}
		// The remaining index is read as a position among Arg0 to Arg3. With 2 left, Arg2 is
		// returned. With 6 left, the default branch lowers it to 2 and returns null, so the caller
		// sees that none of these four matched and gets the reduced index back.
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			default:
				{
					index -= 4;
					return null;
				}
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Outputs follow the same scheme with a single slot. After the base has had its turn, 0
		// means Result. Any other value, say 3, is decremented to 2 and null is returned.
		if (base.GetOutputInternal(ref index) is var nodeOutput and not null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return this.Result;
		}

		index--;
		return null;
	}

	#endregion
	#region Name

	/// <summary>
	/// The displayed name is the same for every argument count, so it does not tell the variants
	/// apart.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	#endregion
	#region Constructor

	/// <summary>
	/// Does nothing itself. The sync fields are created in InitializeSyncMembers, not here.
	/// </summary>
	public AsyncObjectFunctionProxy_0004()
	{
	}

	#endregion
	#region DataModel

	protected override void InitializeSyncMembers()
	{
		// Base members are created first, then each argument reference and the result output, in
		// the order GetSyncMember numbers them.
		base.InitializeSyncMembers();
		this.Arg0 = new();
		this.Arg1 = new();
		this.Arg2 = new();
		this.Arg3 = new();
		this.Result = new();
	}

	/// <summary>
	/// Fixed table from index to field: 0 to 4 are inherited members, 5 to 8 are Arg0 to Arg3, and
	/// 9 is Result. 10, or any negative index, throws. Adding or reordering a field means shifting
	/// every later index here too.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Static factory that returns a new proxy through the parameterless constructor. No runtime
	/// node is held until Instantiate or AssociateInstanceInternal runs.
	/// </summary>
	public static AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, TResult> __New()
	{
		return new();
	}

	/// <summary>
	/// Input references for the arguments, each typed to the output kind it may link to: Arg2 to an
	/// object output, the others to value outputs.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// The single output for the TResult value, reached as local output index 0 once the base
	/// outputs are passed.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	#endregion
}

/// <summary>
/// Five-argument form. It behaves like the four-argument proxy, with Arg4 added as one more
/// unmanaged value input between Arg3 and Result.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Types)]
public class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
{
	#region Properties

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	#endregion
	#region Methods

	/// <summary>
	/// Same rule as every variant: throws while a node is held, and may return null through the as
	/// cast even though the node is stored.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		this.TypedNodeInstance = new();
		return this.TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, TResult> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance() => this.TypedNodeInstance = null;

	/// <summary>
	/// Base count plus five, one for each of Arg0 to Arg4.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
		}
		// With 4 left, Arg4 is returned. With 7 left, the default branch subtracts 5, giving 2,
		// and returns null.
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			default:
				{
					index -= 5;
					return null;
				}
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Same single-slot output lookup: local 0 is Result, and any other index is decremented by
		// one.
		if (base.GetOutputInternal(ref index) is var nodeOutput and not null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return this.Result;
		}

		index--;
		return null;
	}

	#endregion
	#region Name

	public override string NodeName => "Async Function Proxy";

	#endregion
	#region Constructor

	public AsyncObjectFunctionProxy_0004()
	{
	}

	#endregion
	#region DataModel

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new();
		this.Arg1 = new();
		this.Arg2 = new();
		this.Arg3 = new();
		this.Arg4 = new();
		this.Result = new();
	}

	/// <summary>
	/// Arg4 takes index 9, which pushes Result to 10. 11 and above throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Arg4;
			case 10: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new();
	}

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// Another value input; the unmanaged constraint on T4 matches the value output it links to.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public NodeObjectOutput<TResult> Result;

	#endregion
}

/// <summary>
/// Six-argument form, adding Arg5 as another unmanaged value input before Result.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Types)]
public class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
{
	#region Properties

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	#endregion
	#region Methods

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		this.TypedNodeInstance = new();
		return this.TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance() => this.TypedNodeInstance = null;

	/// <summary>
	/// Base count plus six, matching Arg0 to Arg5 and the six cases below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
		}
		// With 5 left, Arg5 is returned. With 9 left, the default branch subtracts 6, giving 3,
		// and returns null.
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			default:
				{
					index -= 6;
					return null;
				}
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Single-slot output lookup as in the other variants.
		if (base.GetOutputInternal(ref index) is var nodeOutput and not null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return this.Result;
		}

		index--;
		return null;
	}

	#endregion
	#region Name

	public override string NodeName => "Async Function Proxy";

	#endregion
	#region Constructor

	public AsyncObjectFunctionProxy_0004()
	{
	}

	#endregion
	#region DataModel

	protected override void InitializeSyncMembers()
	{
		// Arg5 is created after Arg4 and before Result, matching its index 10 in GetSyncMember.
		base.InitializeSyncMembers();
		this.Arg0 = new();
		this.Arg1 = new();
		this.Arg2 = new();
		this.Arg3 = new();
		this.Arg4 = new();
		this.Arg5 = new();
		this.Result = new();
	}

	/// <summary>
	/// Arguments fill indices 5 to 10 and Result sits at 11. 12 or any negative index throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Arg4;
			case 10: return this.Arg5;
			case 11: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new proxy with no node held yet.
	/// </summary>
	public static AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new();
	}

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public NodeObjectOutput<TResult> Result;

	#endregion
}

/// <summary>
/// Seven-argument form, adding Arg6 as a further unmanaged value input.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Types)]
public class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
{
	#region Properties

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	#endregion
	#region Methods

	/// <summary>
	/// Throws if a node is already held. Otherwise it creates and stores one before the as cast.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		this.TypedNodeInstance = new();
		return this.TypedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance() => this.TypedNodeInstance = null;

	/// <summary>
	/// Base count plus seven, matching Arg0 to Arg6.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
		}
		// With 6 left, Arg6 is returned. With 10 left, the default branch subtracts 7, giving 3,
		// and returns null.
		switch (index)
		{
			case 0: return this.Arg0;
			case 1: return this.Arg1;
			case 2: return this.Arg2;
			case 3: return this.Arg3;
			case 4: return this.Arg4;
			case 5: return this.Arg5;
			case 6: return this.Arg6;
			default:
				{
					index -= 7;
					return null;
				}
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Single-slot output lookup: local 0 is Result, and any other index is decremented by one.
		if (base.GetOutputInternal(ref index) is var nodeOutput and not null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return this.Result;
		}

		index--;
		return null;
	}

	#endregion
	#region Name

	public override string NodeName => "Async Function Proxy";

	#endregion
	#region Constructor

	public AsyncObjectFunctionProxy_0004()
	{
	}

	#endregion
	#region DataModel

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new();
		this.Arg1 = new();
		this.Arg2 = new();
		this.Arg3 = new();
		this.Arg4 = new();
		this.Arg5 = new();
		this.Arg6 = new();
		this.Result = new();
	}

	/// <summary>
	/// Arguments fill indices 5 to 11 and Result is 12. 13 and beyond throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Arg4;
			case 10: return this.Arg5;
			case 11: return this.Arg6;
			case 12: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new();
	}

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// Last argument reference in this variant; its place after Arg5 fixes it at sync index 11 and
	/// input index 6.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public NodeObjectOutput<TResult> Result;

	#endregion
}

/// <summary>
/// Eight-argument form, the largest here, with Arg7 as the eighth input. All arguments other than
/// T2 stay unmanaged value inputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Types)]
public class AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>>
	where T0 : unmanaged
	where T1 : unmanaged
	where T3 : unmanaged
	where T4 : unmanaged
	where T5 : unmanaged
	where T6 : unmanaged
	where T7 : unmanaged
{
	#region Properties

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	#endregion
	#region Methods

	/// <summary>
	/// Throws while a node is held. Call ClearInstance first to replace it.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}

		this.TypedNodeInstance = new();
		return this.TypedNodeInstance as N;
	}

	/// <summary>
	/// Adopts a node of this eight-argument type or one derived from it. Anything else throws.
	/// </summary>
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance)
		{
			this.TypedNodeInstance = instance;
			return;
		}

		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance() => this.TypedNodeInstance = null;

	/// <summary>
	/// Base count plus eight, matching Arg0 to Arg7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		if (base.GetInputInternal(ref index) is ISyncRef syncRef)
		{
			return syncRef;
		}
		// With 7 left, Arg7 is returned. With 11 left, the default branch subtracts 8, giving 3,
		// and returns null.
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
			default:
				{
					index -= 8;
					return null;
				}
		}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Single-slot output lookup as in the other variants.
		if (base.GetOutputInternal(ref index) is var nodeOutput and not null)
		{
			return nodeOutput;
		}
		if (index == 0)
		{
			return this.Result;
		}

		index--;
		return null;
	}

	#endregion
	#region Name

	public override string NodeName => "Async Function Proxy";

	#endregion
	#region Constructor

	public AsyncObjectFunctionProxy_0004()
	{
	}

	#endregion
	#region DataModel

	protected override void InitializeSyncMembers()
	{
		// Eight argument references are created, then Result, in the same order as their sync
		// indices.
		base.InitializeSyncMembers();
		this.Arg0 = new();
		this.Arg1 = new();
		this.Arg2 = new();
		this.Arg3 = new();
		this.Arg4 = new();
		this.Arg5 = new();
		this.Arg6 = new();
		this.Arg7 = new();
		this.Result = new();
	}

	/// <summary>
	/// Arguments fill indices 5 to 12 and Result is 13. 14 and above, or any negative index, throw.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return this.persistent;
			case 1: return this.updateOrder;
			case 2: return this.EnabledField;
			case 3: return this.Next;
			case 4: return this.Method;
			case 5: return this.Arg0;
			case 6: return this.Arg1;
			case 7: return this.Arg2;
			case 8: return this.Arg3;
			case 9: return this.Arg4;
			case 10: return this.Arg5;
			case 11: return this.Arg6;
			case 12: return this.Arg7;
			case 13: return this.Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}

	public static AsyncObjectFunctionProxy_0004<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new();
	}

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	/// <summary>
	/// The only output added by this class, found at local output index 0 and sync index 13.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	#endregion
}
