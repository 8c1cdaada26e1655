/*
 * Declares data-model proxy components for function-proxy nodes whose delegate takes six, seven or
 * eight arguments and returns an unmanaged result. Each class holds one synced reference per
 * argument and one result output. It pairs these with a runtime node of the same generic name in
 * the global FrooxEngine.ProtoFlux.CoreNodes namespace, which is created by Instantiate, bound by
 * AssociateInstanceInternal and dropped by ClearInstance. Inputs and outputs are found through an
 * index passed by reference: the base class answers first, and each class answers for the
 * positions that follow. GetSyncMember gives a flat numbering of the base members, then the
 * arguments, then the result.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.CoreNodes;
using Renderite.Shared;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS0618
#pragma warning disable CS1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// The delegate is a Func over T0 to T7 in argument order. T1, T3, T6 and T7 are unmanaged, so
/// Arg1, Arg3, Arg6 and Arg7 link to value outputs, while Arg0, Arg2, Arg4 and Arg5 link to object
/// outputs.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	// ArgN refers to the output that feeds the Nth delegate parameter. If a type constraint
	// changes, the field type here and its construction in InitializeSyncMembers must change
	// together.
	public SyncRef<INodeObjectOutput<T0>> Arg0;
	public SyncRef<INodeValueOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	// Result is an output this proxy owns rather than a reference to another node, which is why it
	// counts toward NodeOutputCount and not the inputs.
	public NodeValueOutput<TResult> Result;

	// Names the runtime node class with the same type arguments; despite the shared name, it is
	// not this data-model class.
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance; NodeInstance exposes the same object through the untyped interface.
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Allows one runtime node per proxy, and a second call throws until ClearInstance resets the
	// field. The node is stored before the return, and the return uses as. If N is not a type the
	// node converts to, the caller gets null while the field still holds the node.
	public override N Instantiate<N>()
	{
	if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
	var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	TypedNodeInstance = instance;
	return instance as N;
	}

	// Binds an existing node instead of creating one. A node that is not the matching node type
	// raises ArgumentException and leaves TypedNodeInstance as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> cast) TypedNodeInstance = cast;
	else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance() => TypedNodeInstance = null;
	// Adds one input per argument to whatever the base declares; the 8 here must match the eight
	// cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// A non-null answer from the base wins. Otherwise the index is read as a position among Arg0
	// to Arg7. Past them, 8 is subtracted so the caller learns how far beyond this class the index
	// reached; for example, 10 comes back as 2 with null.
	protected override ISyncRef GetInputInternal(ref int index)
	{
	var __reference = base.GetInputInternal(ref index);
	if (__reference != null) return __reference;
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
	index -= 8;
	return null;
	}
	}

	// Uses the same ref-index scheme for outputs: index 0 after the base is Result, and a larger
	// index is reduced by one, so 3 comes back as 2 with null.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
	var __value = base.GetOutputInternal(ref index);
	if (__value != null) return __value;
	if (index == 0) return Result;
	index -= 1;
	return null;
	}

	public override string NodeName => "Function Proxy";
	// The base members are created first, then each argument reference and the result output, in
	// field order.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<INodeValueOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Indices 0 to 4 are the base members persistent, updateOrder, EnabledField, Next and Method.
	// Indices 5 to 12 are Arg0 to Arg7 and 13 is Result, giving 14 entries; any other index throws
	// ArgumentOutOfRangeException. Reordering the cases changes which member an index reaches.
	public override ISyncMember GetSyncMember(int index)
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
		case 12: return Arg7;
		case 13: return Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	// Static factory that hides the base one and returns a fresh proxy of this exact closed type.
	public new static SyncValueFunctionProxy_0035<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}

/// <summary>
/// Same eight-argument shape as the class above, but the unmanaged parameters are T0, T3, T6 and
/// T7. So Arg0 is a value link and Arg1 an object link, while the index layout is unchanged.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public SyncRef<INodeValueOutput<T7>> Arg7;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
	// Same single-instance rule: a call while TypedNodeInstance is set throws before anything is
	// created.
	if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
	var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	TypedNodeInstance = instance;
	return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> cast) TypedNodeInstance = cast;
	else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
	}

	public override void ClearInstance() => TypedNodeInstance = null;
	// Eight inputs, Arg0 to Arg7, are added after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// After the base declines, index 7 returns Arg7, while index 8 returns null and leaves the
	// index at 0.
	protected override ISyncRef GetInputInternal(ref int index)
	{
	var __reference = base.GetInputInternal(ref index);
	if (__reference != null) return __reference;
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
	index -= 8;
	return null;
	}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
	var __value = base.GetOutputInternal(ref index);
	if (__value != null) return __value;
	if (index == 0) return Result;
	index -= 1;
	return null;
	}

	public override string NodeName => "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Arg7 = new SyncRef<INodeValueOutput<T7>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Fourteen entries: five base members, eight arguments, then Result at 13.
	public override ISyncMember GetSyncMember(int index)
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
		case 12: return Arg7;
		case 13: return Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	public new static SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new();
}

/// <summary>
/// Seven-argument form sharing the class name; C# distinguishes it from the other classes of that
/// name by its number of type parameters. T0, T3 and T6 are unmanaged, so Arg0, Arg3 and Arg6 are
/// value links.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T3 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public SyncRef<INodeValueOutput<T6>> Arg6;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
	if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
	var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>();
	TypedNodeInstance = instance;
	return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
	// The type test is against the seven-argument runtime node, so an eight-argument node of the
	// same name is rejected.
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> cast) TypedNodeInstance = cast;
	else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
	}

	public override void ClearInstance() => TypedNodeInstance = null;
	// Seven inputs, matching the cases Arg0 to Arg6 below.
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// The default subtracts 7, so an index of 9 left by the base returns null and becomes 2.
	protected override ISyncRef GetInputInternal(ref int index)
	{
	var __reference = base.GetInputInternal(ref index);
	if (__reference != null) return __reference;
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
	index -= 7;
	return null;
	}
	}

	protected override INodeOutput GetOutputInternal(ref int index)
	{
	var __value = base.GetOutputInternal(ref index);
	if (__value != null) return __value;
	if (index == 0) return Result;
	index -= 1;
	return null;
	}

	public override string NodeName => "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Arg6 = new SyncRef<INodeValueOutput<T6>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Without Arg7, Result moves to index 12 and the table has 13 entries, so an index of 13
	// throws here.
	public override ISyncMember GetSyncMember(int index)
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
		case 12: return Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	public new static SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new();
}

/// <summary>
/// Six-argument form: only T0, T3 and TResult are unmanaged, so Arg1, Arg2, Arg4 and Arg5 are
/// object links.
/// </summary>
[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	public SyncRef<INodeValueOutput<T0>> Arg0;
	public SyncRef<INodeObjectOutput<T1>> Arg1;
	public SyncRef<INodeObjectOutput<T2>> Arg2;
	public SyncRef<INodeValueOutput<T3>> Arg3;
	public SyncRef<INodeObjectOutput<T4>> Arg4;
	public SyncRef<INodeObjectOutput<T5>> Arg5;
	public NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>);
	public new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
	if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
	var instance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>();
	TypedNodeInstance = instance;
	return instance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
	if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> cast) TypedNodeInstance = cast;
	else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
	}

	public override void ClearInstance() => TypedNodeInstance = null;
	// Six inputs, one per argument, after the base inputs.
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

	// Index 5 after the base is Arg5; index 6 returns null and leaves 0 for the caller.
	protected override ISyncRef GetInputInternal(ref int index)
	{
	var __reference = base.GetInputInternal(ref index);
	if (__reference != null) return __reference;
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

	default:
	index -= 6;
	return null;
	}
	}

	// Result is the only output this class adds, so any nonzero index is reduced by one.
	protected override INodeOutput GetOutputInternal(ref int index)
	{
	var __value = base.GetOutputInternal(ref index);
	if (__value != null) return __value;
	if (index == 0) return Result;
	index -= 1;
	return null;
	}

	public override string NodeName => "Function Proxy";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<INodeValueOutput<T0>>();
		Arg1 = new SyncRef<INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<INodeValueOutput<T3>>();
		Arg4 = new SyncRef<INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<INodeObjectOutput<T5>>();
		Result = new NodeValueOutput<TResult>();
	}

	// Result sits at 11, giving 12 entries; indices from 12 upward throw.
	public override ISyncMember GetSyncMember(int index)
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
		case 11: return Result;
		default: throw new ArgumentOutOfRangeException();
		}
	}

	// Returns a new six-argument proxy, hiding the base factory in the same way as the other
	// classes.
	public new static SyncValueFunctionProxy_0036<T0, T1, T2, T3, T4, T5, TResult> __New() => new();
}
