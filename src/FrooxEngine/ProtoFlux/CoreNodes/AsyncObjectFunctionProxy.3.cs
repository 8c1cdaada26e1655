/*
 * Declares four node classes, each standing for an asynchronous function-proxy node whose delegate
 * takes seven or eight arguments and returns Task<TResult>, with an object-typed result. Each
 * class keeps one SyncRef per argument, pointing at an upstream value or object output, plus its
 * own Result output. Each also builds or binds a single runtime node of the same name from the
 * global FrooxEngine.ProtoFlux.CoreNodes namespace. Instantiate or AssociateInstanceInternal sets
 * TypedNodeInstance, and once it is set only ClearInstance lets Instantiate run again. Flat input
 * and output indices go to the base class first, then map onto this class's fields, with unmatched
 * indices handed back lowered by this class's count.
 */
using System;
using System.Threading.Tasks;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;

#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant: arguments 1 and 5 are constrained to unmanaged and read through value
/// outputs, while the other five arguments and the result use object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.FullTypePermutations3)]
public class AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T1 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Each Arg field references the upstream output feeding that argument, and its interface
	/// follows the type parameter's constraint: value output for unmanaged parameters, object
	/// output otherwise.
	/// </summary>
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// Result is an output owned by this node rather than a reference, so InitializeSyncMembers
	/// creates it and it is counted in NodeOutputCount, not NodeInputCount.
	/// </summary>
	public NodeObjectOutput<TResult> Result;

	/// <summary>
	/// The global:: prefix is required because inside FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes a
	/// bare FrooxEngine resolves to the nested namespace, and the name would point back at this
	/// class instead of the runtime node.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult>);
	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal runs, and null again after
	/// ClearInstance; the private setter keeps those three members as the only writers.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates the runtime node, records it and returns it cast to N.
	/// </summary>
	public override N Instantiate<N>()
	{
		// Refuses to create a second runtime node while one is held; ClearInstance must run first.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult>();
		// Stored before the cast, so the proxy keeps the node even when the as-cast below yields
		// null because the node is not an N.
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Binds a runtime node that already exists instead of creating one. Only the type is checked,
	/// not whether an instance is already held, so a matching node replaces the current one. A null
	/// or mismatched node fails the pattern match, throws ArgumentException and leaves
	/// TypedNodeInstance unchanged.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	/// <summary>
	/// Drops the reference so Instantiate can succeed again; the released node itself is not
	/// touched here.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the seven argument inputs to the base count; this number has to agree with the cases
	/// below and with the amount SkipInputs subtracts.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Resolves a flat input index. The base class gets first pick; if it returns null, the index
	/// as the base left it is matched locally, with 0 to 6 mapping to Arg0 to Arg6. Any other value
	/// goes to SkipInputs, which returns null after lowering the index by 7, so 9 comes back to the
	/// caller as 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		return base.GetInputInternal(ref index) ?? index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			_ => SkipInputs(ref index), 
		};
	}

	/// <summary>
	/// A null return means the index is not one of this class's inputs, and the ref parameter
	/// carries the shifted index back out.
	/// </summary>
	private ISyncRef SkipInputs(ref int index)
	{
		index -= 7;
		return null;
	}

	/// <summary>
	/// After the base lookup, local index 0 is Result; any other index returns null with the index
	/// lowered by one, so 3 comes back as 2.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		return base.GetOutputInternal(ref index) ?? ((index == 0) ? Result : SkipOutputs(ref index));
	}

	private INodeOutput SkipOutputs(ref int index)
	{
		index--;
		return null;
	}

	/// <summary>
	/// The same name string appears in all four classes, which differ only in arity and in which
	/// arguments are value-typed.
	/// </summary>
	public override string NodeName => "Async Function Proxy";

	/// <inheritdoc />
	protected override void InitializeSyncMembers()
	{
		// Base members are set up first, then one SyncRef per argument in argument order and
		// finally Result, the same order GetSyncMember numbers them in.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <inheritdoc />
	public override ISyncMember GetSyncMember(int index)
	{
		// Positional lookup of sync members: 0 to 4 are the base's persistent, updateOrder,
		// EnabledField, Next and Method; 5 to 11 are Arg0 to Arg6; 12 is Result. Unlike the input
		// and output lookups, this one does not defer to the base, and any index outside 0 to 12
		// throws ArgumentOutOfRangeException.
		return index switch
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory returning a new proxy with no runtime node attached.
	/// </summary>
	public static AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_005D<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument variant whose value-output arguments are 2, 5 and 7, matching its unmanaged
/// constraints; the rest follows the seven-argument class with the input count raised by one.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.FullTypePermutations3)]
public class AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T2 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeValueOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// The extra eighth argument, read through a value output because T7 is unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Same one-instance rule as the other classes: this throws if a node is already held.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// A null or wrong-type node throws, while a matching one replaces any instance already held.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight argument inputs here, so SkipInputs subtracts 8 instead of 7.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Local indices 0 to 7 map to Arg0 to Arg7; an index of 10 falls through and comes back as
		// 2.
		return base.GetInputInternal(ref index) ?? index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			7 => Arg7, 
			_ => SkipInputs(ref index), 
		};
	}

	private ISyncRef SkipInputs(ref int index)
	{
		index -= 8;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		return base.GetOutputInternal(ref index) ?? ((index == 0) ? Result : SkipOutputs(ref index));
	}

	private INodeOutput SkipOutputs(ref int index)
	{
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <inheritdoc />
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeValueOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <inheritdoc />
	public override ISyncMember GetSyncMember(int index)
	{
		// Arg7 takes slot 12, which moves Result to 13; anything above 13 throws.
		return index switch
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
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_005B<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Seven-argument variant in which arguments 0, 1 and 5 are constrained to unmanaged and read
/// through value outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.FullTypePermutations3)]
public class AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Unlike the first class, Arg0 here is a value output, because T0 is unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// A null or wrong-type node throws ArgumentException; a matching node replaces any held
	/// instance.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven inputs, with the same index layout and the same SkipInputs step as the first class.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		return base.GetInputInternal(ref index) ?? index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			_ => SkipInputs(ref index), 
		};
	}

	private ISyncRef SkipInputs(ref int index)
	{
		index -= 7;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		return base.GetOutputInternal(ref index) ?? ((index == 0) ? Result : SkipOutputs(ref index));
	}

	private INodeOutput SkipOutputs(ref int index)
	{
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <inheritdoc />
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <inheritdoc />
	public override ISyncMember GetSyncMember(int index)
	{
		// Same member layout as the first class, with Result at 12.
		return index switch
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
			12 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Shares its name with the class above but wraps an eight-argument delegate; C# tells the two
/// apart by generic arity. The value-output arguments are 0, 1, 5 and 7.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.FullTypePermutations3)]
public class AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T0 : unmanaged where T1 : unmanaged where T5 : unmanaged where T7 : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeObjectOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeValueOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	/// <summary>
	/// Value output because T7 is constrained to unmanaged.
	/// </summary>
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> instance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = instance;
		return instance as N;
	}

	/// <summary>
	/// Same binding rule as the other classes: only the type is checked before the held instance is
	/// replaced.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs, so SkipInputs subtracts 8.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		return base.GetInputInternal(ref index) ?? index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			7 => Arg7, 
			_ => SkipInputs(ref index), 
		};
	}

	private ISyncRef SkipInputs(ref int index)
	{
		index -= 8;
		return null;
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
		// Only local output 0 maps to Result; anything else is shifted down by one and returns
		// null.
		return base.GetOutputInternal(ref index) ?? ((index == 0) ? Result : SkipOutputs(ref index));
	}

	private INodeOutput SkipOutputs(ref int index)
	{
		index--;
		return null;
	}

	public override string NodeName => "Async Function Proxy";

	/// <inheritdoc />
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeValueOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeObjectOutput<TResult>();
	}

	/// <inheritdoc />
	public override ISyncMember GetSyncMember(int index)
	{
		// Arg7 sits at 12 and Result at 13; higher indices throw ArgumentOutOfRangeException.
		return index switch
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
			13 => Result, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	/// <summary>
	/// Static factory returning a new proxy with no runtime node attached.
	/// </summary>
	public static AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new AsyncObjectFunctionProxy_005C<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
