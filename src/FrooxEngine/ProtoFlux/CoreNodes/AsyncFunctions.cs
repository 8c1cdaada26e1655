/*
 * Wraps runtime async function proxy nodes as data-model components, one class per argument
 * layout, so a graph can bind up to eight typed argument sources and expose one object result.
 * Each class keeps at most one typed runtime node. Instantiate creates it,
 * AssociateInstanceInternal binds an existing one, and ClearInstance drops it so another can be
 * made. Inputs and outputs are found by index: base members come first, then the Arg fields in
 * order, then Result. A type parameter constrained to unmanaged is read through a value output,
 * and any other through an object output. InitializeSyncMembers creates the members that
 * GetSyncMember later returns by a fixed index.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
#pragma warning disable CS0108, CS0114

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for an eight-argument async function whose delegate takes T0 to T7 in order and returns
/// Task&lt;TResult&gt;. Arg0 to Arg7 feed those parameters in the same order.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	// T2, T4, T5 and T7 are constrained to unmanaged, so their arguments use INodeValueOutput
	// sources, while T0, T1, T3 and T6 use INodeObjectOutput sources; this pattern must match the
	// constraints on the class.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	// TResult is unconstrained, so the awaited result is always exposed through an object output
	// rather than a value output.
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	// Reports the runtime node type with the same type arguments, which differs from this class's
	// own type.
	public override Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	// Holds the single runtime node owned or bound by this proxy; it is null until Instantiate or
	// AssociateInstanceInternal runs, and again after ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance
	{
		get
		{
			return this.TypedNodeInstance;
		}
	}

	// Creates the runtime node and records it before returning it, so a second call fails until
	// ClearInstance resets the field.
	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = node;
		// Because this uses `as`, the result is null when N is not a type the node can be cast to
		// by reference, but the node stays recorded anyway.
		return node as N;
	}
	// Binds an existing runtime node instead of creating one. Unlike Instantiate, this does not
	// check for an already recorded node and simply overwrites it.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? asyncObjectFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (asyncObjectFunctionProxy is not null)
		{
			this.TypedNodeInstance = asyncObjectFunctionProxy;
			return;
		}
		// A node with different type arguments, or of a different proxy class, fails here even if
		// its arity matches.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	// Drops the reference only and does nothing to the node itself, which lets Instantiate succeed
	// again.
	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	// This count must stay equal to the number of Arg cases handled in GetInputInternal, or
	// indexed lookups will skip or miss inputs.
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 8;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	// Resolves an input by a shared index that walks the inheritance chain. The base gets the
	// first chance, and whatever index it leaves is read against this class's eight arguments.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Passed by ref so the base can adjust the index before this class interprets the
		// remainder.
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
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
				// Shifts a miss past this class's eight inputs, so a remaining index of 10 leaves
				// as 2 for whatever handles indices beyond these inputs.
				index -= 8;
				return null;
		}
	}
	// Uses the same ref index scheme as inputs: the base outputs come first, and then Result
	// answers at local index 0.
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return this.Result;
		}
		// A miss shifts the index past the single Result output, so a local index of 3 is returned
		// as 2.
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

	// The base runs first so its members exist before the argument references and Result are
	// created. Each field is freshly allocated here, and GetSyncMember reads these same fields.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
		this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Maps a flat member index to a member. Indices 0 to 4 are inherited members, 5 to 12 are Arg0
	// to Arg7, and 13 is Result, giving fourteen in all.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0:
				// These five inherited members are listed explicitly, so any change to the base
				// set has to be repeated in every proxy class here.
				return this.persistent;
			case 1:
				return this.updateOrder;
			case 2:
				return this.EnabledField;
			case 3:
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Arg5;
			case 11:
				return this.Arg6;
			case 12:
				return this.Arg7;
			case 13:
				// Result is always the last index, one past the final argument, so adding an
				// argument moves it.
				return this.Result;
			default:
				// Any index outside 0 to 13, including a negative one, throws instead of returning
				// null.
				throw new ArgumentOutOfRangeException();
		}
	}
	// Static factory returning a new proxy. It does not create the runtime node; that still needs
	// Instantiate or AssociateInstanceInternal.
	public static AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_004B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument variant with unmanaged constraints on T0, T1, T4 and T5, whose delegate takes T0
/// to T6 and returns Task&lt;TResult&gt;.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	// The first two arguments are value sources here because T0 and T1 are unmanaged, while T2, T3
	// and T6 come from object outputs.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	// Typed to the seven-argument runtime node, so binding a node of the eight-argument class with
	// the same name fails the cast in AssociateInstanceInternal.
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance
	{
		get
		{
			return this.TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult>? asyncObjectFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (asyncObjectFunctionProxy is not null)
		{
			this.TypedNodeInstance = asyncObjectFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Seven local inputs, matching cases 0 to 6 below and Arg0 to Arg6 in GetSyncMember.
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

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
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
			default:
				// Shifts past seven inputs; for example, a remaining index of 9 becomes 2.
				index -= 7;
				return null;
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return this.Result;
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Same layout as the eight-argument classes but one shorter: arguments occupy 5 to 11 and
	// Result moves up to 12, for thirteen members.
	public override ISyncMember GetSyncMember(int index)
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
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Arg5;
			case 11:
				return this.Arg6;
			case 12:
				return this.Result;
			default:
				// Index 13 is valid in the eight-argument classes but throws here.
				throw new ArgumentOutOfRangeException();
		}
	}
	// Returns a new seven-argument proxy; the arity of the type arguments picks this class over
	// the other one sharing its name.
	public static AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Shares its name with the seven-argument class above, and C# tells them apart by generic arity.
/// It adds an eighth argument T7, which is also unmanaged.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	// T0, T1, T4, T5 and T7 are read from value outputs, and T2, T3 and T6 from object outputs,
	// matching the unmanaged constraints.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType
	{
		get
		{
			// The runtime node type also has nine type parameters, so it matches this class and
			// not its seven-argument namesake.
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance
	{
		get
		{
			return this.TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		// Same single-instance rule as the other proxies: the check runs before any node is
		// created, so a failed call leaves the recorded node unchanged.
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>? asyncObjectFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>;
		if (asyncObjectFunctionProxy is not null)
		{
			this.TypedNodeInstance = asyncObjectFunctionProxy;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// Eight local inputs, which is one more than the seven-argument class of the same
			// name.
			return base.NodeInputCount + 8;
		}
	}

	public override int NodeOutputCount
	{
		get
		{
			return base.NodeOutputCount + 1;
		}
	}

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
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
				// Shifts past all eight arguments; for example, a remaining index of 8 becomes 0.
				index -= 8;
				return null;
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return this.Result;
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

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Indices 5 to 12 map to Arg0 to Arg7 and 13 to Result, the same numbering as the first class
	// but with a different mix of value and object arguments.
	public override ISyncMember GetSyncMember(int index)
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
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Arg5;
			case 11:
				return this.Arg6;
			case 12:
				return this.Arg7;
			case 13:
				return this.Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
	// Returns a new eight-argument proxy, which is picked by supplying nine type arguments.
	public static AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_004C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument variant in which only T1, T4 and T5 are unmanaged, so T0 is an object argument
/// here, unlike in the seven-argument class above.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T4 : unmanaged where T5 : unmanaged
{
	// Arg0 takes an object output, while Arg1, Arg4 and Arg5 take value outputs; the remaining
	// arguments are object sources.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult> Result;

	public override Type NodeType
	{
		get
		{
			return typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult>);
		}
	}

	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override INode NodeInstance
	{
		get
		{
			return this.TypedNodeInstance;
		}
	}

	public override N Instantiate<N>()
	{
		if (this.TypedNodeInstance is not null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult>();
		this.TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(INode node)
	{
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult>? asyncObjectFunctionProxy = node as global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult>;
		if (asyncObjectFunctionProxy is not null)
		{
			this.TypedNodeInstance = asyncObjectFunctionProxy;
			return;
		}
		// The message names the expected closed generic type, including its type arguments.
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		this.TypedNodeInstance = null;
	}

	public override int NodeInputCount
	{
		get
		{
			// The base count plus seven, which must match cases 0 to 6 in GetInputInternal.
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

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef input = base.GetInputInternal(ref index);
		if (input is not null)
		{
			return input;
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
			default:
				// A miss leaves the index reduced by seven for whatever handles indices beyond
				// these inputs.
				index -= 7;
				return null;
		}
	}
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput output = base.GetOutputInternal(ref index);
		if (output is not null)
		{
			return output;
		}
		if (index == 0)
		{
			return this.Result;
		}
		index -= 1;
		// Same single-output shift as every proxy here, because each exposes only Result.
		return null;
	}

	public override string NodeName
	{
		get
		{
			return "Async Function Proxy";
		}
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		this.Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		this.Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		this.Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		this.Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		this.Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		this.Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		this.Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T6>>();
		this.Result = new global::FrooxEngine.ProtoFlux.NodeObjectOutput<TResult>();
	}
	// Thirteen members: five inherited, Arg0 to Arg6 at 5 to 11, and Result at 12. Any other index
	// throws.
	public override ISyncMember GetSyncMember(int index)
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
				return this.Next;
			case 4:
				return this.Method;
			case 5:
				return this.Arg0;
			case 6:
				return this.Arg1;
			case 7:
				return this.Arg2;
			case 8:
				return this.Arg3;
			case 9:
				return this.Arg4;
			case 10:
				return this.Arg5;
			case 11:
				return this.Arg6;
			case 12:
				return this.Result;
			default:
				throw new ArgumentOutOfRangeException();
		}
	}
	// Factory for this layout; the node itself is still created separately through Instantiate.
	public static AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_004D<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
