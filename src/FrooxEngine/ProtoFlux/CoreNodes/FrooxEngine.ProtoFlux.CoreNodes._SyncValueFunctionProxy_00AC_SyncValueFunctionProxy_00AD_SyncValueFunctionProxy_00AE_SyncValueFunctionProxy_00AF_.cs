/*
 * Four data-model node wrappers for a function proxy that takes eight arguments and yields one
 * result. They differ only in whether Arg0 and Arg1 link to value outputs (unmanaged types) or
 * object outputs. Arg2, Arg3, Arg5 and Arg7 always link to object outputs, while Arg4, Arg6 and
 * Result always use value outputs. Each wrapper holds at most one runtime node of the matching
 * type in TypedNodeInstance: Instantiate creates it or AssociateInstanceInternal attaches it, and
 * ClearInstance drops it. Index lookups ask the base proxy first, then map the remaining index
 * onto the eight argument references and the single Result output.
 */
using System;
using System.Collections.Frozen;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Bindings.Attributes;
using ProtoFlux.Bindings.Core;
using ProtoFlux.Bindings.FrooxEngine;
using System.ComponentModel;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Helper node that allows subgraphs to be synchronously called methods.
///<para>Function Proxy</para>
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Names the runtime node type, with the same type arguments, that Instantiate creates and
	/// AssociateInstanceInternal accepts.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Accesses this node's internal instance
	/// <para/>This is an advanced API that requires a deeper understanding of the ProtoFlux runtime
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal succeeds, and null again after
	/// ClearInstance.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Only one runtime node may be created per wrapper; ClearInstance must run first before
		// another call can succeed.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		// The new node is stored before the as-cast, so TypedNodeInstance is set even when N is
		// not a type the node converts to and the caller receives null.
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts only the exact generic instantiation named by NodeType; a proxy node with other
		// type arguments fails this match.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		// On a mismatch the exception leaves the current TypedNodeInstance unchanged.
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString()}");
	}

	/// <summary>
	/// Arg0 and Arg1 link to value outputs in this variant, which is why T0 and T1 carry the
	/// unmanaged constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// The only output this class adds, reached at output index 0 once the base outputs are passed;
	/// TResult is constrained to unmanaged types to match the value output.
	/// </summary>
	public NodeValueOutput<TResult> Result;

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// These counts must agree with the cases in GetInputInternal and GetOutputInternal: eight
	/// argument inputs and one result output beyond those of the base.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets the first chance; when it returns null, the index as the base call left it
		// is read as relative to this class's arguments.
		if (base.GetInputInternal(ref index) is { } input) return input;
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
			// Subtracting 8 keeps the index relative for any override further down the chain; for
			// example, 10 becomes 2 and null is returned.
			default: index -= 8; break;
		}
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } output) return output;
		// Index 0 maps to Result; any other index is reduced by one, so 3 becomes 2, and null is
		// returned.
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_00AC()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base members are created first; until this method runs, the argument references and
		// Result are null, so lookups made earlier return null.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Positions are fixed: 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7 (index minus 5),
	/// and 13 is Result. Any other index, including a negative one, throws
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
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Static factory that is equivalent to calling the parameterless constructor.
	/// </summary>
	public static SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_00AC<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Helper node that allows subgraphs to be synchronously called methods.
///<para>Function Proxy</para>
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Same role as in the other variants, but names the runtime type whose first argument is an
	/// object output.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Accesses this node's internal instance
	/// <para/>This is an advanced API that requires a deeper understanding of the ProtoFlux runtime
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A second Instantiate without an intervening ClearInstance throws rather than replacing
		// the stored node.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		// Assignment happens before the as-cast, so an incompatible N still leaves the node stored
		// while returning null.
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Type arguments must match exactly; a node from a variant with a different value or
		// object layout is rejected.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString()}");
	}

	/// <summary>
	/// Arg0 links to an object output here, so T0 has no constraint, while Arg1 keeps a value
	/// output with unmanaged T1.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// Sole added output, at output index 0 after the base outputs.
	/// </summary>
	public NodeValueOutput<TResult> Result;

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Kept in step with the eight input cases and the one output case below.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Base inputs resolve first; only a null from the base lets the switch map indices 0 to 7
		// onto Arg0 to Arg7.
		if (base.GetInputInternal(ref index) is { } input) return input;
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
			// An index past this class's eight inputs is rebased by 8, for example 9 becomes 1,
			// and null is returned.
			default: index -= 8; break;
		}
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } output) return output;
		// Past Result the index is rebased by one, so 1 becomes 0 for any later lookup.
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_00AD()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Runs the base setup before creating the argument references, so base members exist
		// first.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Same fixed 14-slot layout as the other variants; only the element types of Arg0 and Arg1
	/// differ.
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
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Factory that creates an instance through the parameterless constructor.
	/// </summary>
	public static SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_00AD<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Helper node that allows subgraphs to be synchronously called methods.
///<para>Function Proxy</para>
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Runtime node type for the layout where Arg0 is a value output and Arg1 is an object output.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Accesses this node's internal instance
	/// <para/>This is an advanced API that requires a deeper understanding of the ProtoFlux runtime
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Guards against creating a second runtime node while one is held.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		// The stored node and the returned value can differ: the return is null when the as-cast
		// to N fails.
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only a node of exactly this generic type is bound; anything else throws below.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString()}");
	}

	/// <summary>
	/// Value output for Arg0, which matches the unmanaged constraint on T0.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;

	/// <summary>
	/// Object output for Arg1, so T1 is unconstrained in this variant.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// Result is the only output this class adds.
	/// </summary>
	public NodeValueOutput<TResult> Result;

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Each count is the base count plus this class's fixed additions; both lookups below depend on
	/// these numbers.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Defer to the base first, then interpret the remaining index locally.
		if (base.GetInputInternal(ref index) is { } input) return input;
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
			// An unmatched index is rebased by 8 so it stays relative, e.g. 12 becomes 4.
			default: index -= 8; break;
		}
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } output) return output;
		// Returns Result only for relative index 0.
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_00AE()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base initialization must come first; the fields assigned below are null until then.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Slots 5 to 12 follow Arg0 to Arg7 in order, and slot 13 is Result.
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
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Static creation helper that is equivalent to the parameterless constructor.
	/// </summary>
	public static SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_00AE<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Helper node that allows subgraphs to be synchronously called methods.
///<para>Function Proxy</para>
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T4 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Runtime node type for the layout where both Arg0 and Arg1 are object outputs.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Accesses this node's internal instance
	/// <para/>This is an advanced API that requires a deeper understanding of the ProtoFlux runtime
	/// </summary>
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Throws while a node is held; ClearInstance resets the wrapper so it can be instantiated
		// again.
		if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
		// Stores the new node first; the as-cast then returns null if N does not fit.
		return (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>()) as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The pattern match binds the node only when its type equals the one named by NodeType.
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
		{
			TypedNodeInstance = typedNode;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString()}");
	}

	/// <summary>
	/// Arg0 and Arg1 both link to object outputs, so only T4, T6 and TResult need the unmanaged
	/// constraint.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>> Arg3;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>> Arg5;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;

	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>> Arg7;

	/// <summary>
	/// The result value output, reached at local output index 0.
	/// </summary>
	public NodeValueOutput<TResult> Result;

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight inputs and one output on top of the base; the switch and the index check below must
	/// match these numbers.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result from the base wins; otherwise the index is treated as local.
		if (base.GetInputInternal(ref index) is { } input) return input;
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
			// Indices beyond the eight local inputs are shifted down by 8, so 11 becomes 3, and
			// null is returned.
			default: index -= 8; break;
		}
		return null;
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		if (base.GetOutputInternal(ref index) is { } output) return output;
		// Local index 0 is Result; higher indices drop by one before null is returned.
		if (index == 0) return Result;
		index -= 1;
		return null;
	}

	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_00AF()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base sync members are set up before the eight references and Result are created.
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	/// <summary>
	/// The fixed order shared by all four variants: persistent, updateOrder, EnabledField, Next and
	/// Method, then the arguments, then Result.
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
		13 => Result,
		_ => throw new ArgumentOutOfRangeException()
	};

	/// <summary>
	/// Factory returning a fresh instance from the parameterless constructor.
	/// </summary>
	public static SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_00AF<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
