/*
 * Four generic data-model classes each wrap the runtime function-proxy node of the same name in
 * the global FrooxEngine.ProtoFlux.CoreNodes namespace, for a Func of seven or eight arguments
 * that returns an unmanaged value. Each class holds one SyncRef input per argument and a single
 * value output named Result. It creates its runtime node through Instantiate, or adopts an
 * existing one through AssociateInstanceInternal, and drops it through ClearInstance. Inputs and
 * outputs are found by a flat index: the base class is asked first and consumes its share of the
 * index, and the remainder then selects an argument or the result.
 */
using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument variant in which T0 and T3 are unmanaged and arrive through value-output
/// references, while T1, T2, T4, T5 and T6 arrive through object-output references.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.GenericValue)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// Result is a value output, matching the unmanaged constraint on TResult.
	public NodeValueOutput<TResult> Result;
	// NodeType names the runtime node class in the global namespace, not this data-model class,
	// which sits in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Only one runtime node may exist per proxy: a second call throws until ClearInstance resets
	// TypedNodeInstance to null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		// The cast yields null when N is not compatible with the node, but TypedNodeInstance has
		// already been set, so a later call still throws.
		return syncValueFunctionProxy as N;
	}
	// Adopts a runtime node created elsewhere. Any node whose exact generic type differs is
	// rejected with ArgumentException, and TypedNodeInstance is left unchanged.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	// Clearing the reference is what allows Instantiate to run again. NodeInstance then reports
	// null.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// The seven arguments are counted on top of the base inputs. This count must match the cases
	// handled in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	// The base class consumes its own inputs first and lowers index by their number. If the base
	// has 2 inputs, an incoming 5 arrives here as 3 and selects Arg3.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Any index of 7 or more has 7 subtracted before null is returned, so a caller chaining
		// further lookups receives an index relative to the next block. For example, 10 leaves 3.
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			_ => ((index -= 7) < 0) ? null : null, 
		};
	}
	// Mirrors GetInputInternal. After the base outputs, index 0 is Result.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Removes this class's single output from the index before returning null, so any
		// following lookup is offset correctly.
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0076()
	{
	}
	// The base members are created first, then one SyncRef per argument and the Result output.
	// Fields read before this runs are still null.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}
	// The index order is fixed: five base members, then the arguments in order, then Result.
	// Anything past 12 throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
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
	// Static factory that returns a new proxy with no runtime node attached.
	public static SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument variant of the same proxy. It adds Arg7 for unmanaged T7 as a value-output
/// reference; otherwise the argument kinds match the seven-argument form.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.GenericValue)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// T7 is unmanaged, so this argument is read from a value output.
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	// Set only by Instantiate or AssociateInstanceInternal, and reset by ClearInstance.
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Throws if a runtime node is already held. Otherwise it builds the eight-argument node and
	// records it before returning it cast to N.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		return syncValueFunctionProxy as N;
	}
	// Accepts only the eight-argument node type with identical type arguments; anything else
	// throws ArgumentException.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Eight argument inputs follow the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Indices 0 to 7 map to Arg0 to Arg7. Larger indices have 8 subtracted and return null, so
		// 11 leaves 3 for the caller.
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			7 => Arg7, 
			_ => ((index -= 8) < 0) ? null : null, 
		};
	}
	// After the base outputs, index 0 is Result; otherwise index is lowered by one and null is
	// returned.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0076()
	{
	}
	// Arg7 is created after Arg6, keeping the same order that GetSyncMember reports.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	// Adding Arg7 at 12 moves Result to 13, and anything past 13 throws.
	public override ISyncMember GetSyncMember(int index)
	{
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
	// Static factory for an unattached eight-argument proxy.
	public static SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0076<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Differs from the seven-argument SyncValueFunctionProxy_0076 only in T0, which carries no
/// unmanaged constraint here, so Arg0 is an object-output reference. T3 is the only unmanaged
/// argument.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.GenericValue)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T3 : unmanaged where TResult : unmanaged
{
	// Read from an object output because T0 is unconstrained in this class.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	// The one argument read from a value output, matching the unmanaged constraint on T3.
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;
	// Points to the runtime SyncValueFunctionProxy_0077 node with seven arguments.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Refuses to create a second runtime node while one is held; ClearInstance must run first.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		return syncValueFunctionProxy as N;
	}
	// Only the seven-argument _0077 node with the same type arguments is accepted.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Seven inputs, the same as in the seven-argument _0076 class.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Beyond Arg6, 7 is subtracted from the index and null is returned, so 9 leaves 2.
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			_ => ((index -= 7) < 0) ? null : null, 
		};
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Lowers index by the one output handled here before returning null.
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0077()
	{
	}
	// Base members first, then Arg0 as an object-output reference, unlike the _0076 class.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Same layout as the seven-argument _0076 class: base members at 0 to 4, arguments at 5 to
		// 11, Result at 12.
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
	public static SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument _0077 variant in which T3 and T7 are the unmanaged arguments, read through
/// value-output references. T0 and the rest are read through object-output references.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.GenericValue)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T3 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeObjectOutput<T6>> Arg6;
	// Value output, matching the unmanaged constraint on T7.
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override INode NodeInstance => TypedNodeInstance;
	// Throws while a runtime node is already held. Otherwise it creates, stores and returns the
	// eight-argument node cast to N, or null if N is incompatible.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = syncValueFunctionProxy;
		return syncValueFunctionProxy as N;
	}
	// Rejects any node that is not the eight-argument _0077 type with matching type arguments.
	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Eight argument inputs after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Indices 0 to 7 pick Arg0 to Arg7. Otherwise 8 is subtracted before null is returned, so
		// 12 leaves 4.
		return index switch
		{
			0 => Arg0, 
			1 => Arg1, 
			2 => Arg2, 
			3 => Arg3, 
			4 => Arg4, 
			5 => Arg5, 
			6 => Arg6, 
			7 => Arg7, 
			_ => ((index -= 8) < 0) ? null : null, 
		};
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		INodeOutput outputInternal = base.GetOutputInternal(ref index);
		if (outputInternal != null)
		{
			return outputInternal;
		}
		if (index == 0)
		{
			return Result;
		}
		// Accounts for Result before returning null, leaving the index relative to any later
		// outputs.
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncValueFunctionProxy_0077()
	{
	}
	// Creates the base members, then Arg0 to Arg7 and Result in the order GetSyncMember uses.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeObjectOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}
	public override ISyncMember GetSyncMember(int index)
	{
		// Arg7 sits at 12 and Result at 13. Indices outside 0 to 13 throw
		// ArgumentOutOfRangeException.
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
	// Static factory for an eight-argument _0077 proxy with no runtime node yet.
	public static SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0077<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}
