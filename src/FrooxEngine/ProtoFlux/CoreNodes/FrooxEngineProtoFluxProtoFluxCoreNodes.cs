/*
 * Defines five data-model proxy components for function-call nodes taking five to eight arguments.
 * Each one pairs a synchronized description of the node with a runtime node object of the same
 * name in global::FrooxEngine.ProtoFlux.CoreNodes. Every argument is a SyncRef to another node's
 * output: an object output for unconstrained parameters and a value output for parameters
 * constrained to unmanaged. The single result is an object output. Instantiate or
 * AssociateInstanceInternal binds one runtime node and ClearInstance releases it. The input,
 * output and sync-member lookups list inherited members first and this class's own members after
 * them, in declaration order.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System.Runtime.CompilerServices;
using System.Buffers;

#pragma warning disable CS0109

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Proxy for a six-argument function. T0–T3 may be any type and are wired to object outputs. T4 and
/// T5 are constrained to unmanaged and are wired to value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.g0123)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T4 : unmanaged where T5 : unmanaged
{
	/// <summary>
	/// Each argument field refers to another node's output that supplies that argument. Arg0–Arg3
	/// accept object outputs because their types have no unmanaged constraint.
	/// </summary>
	public readonly SyncRef<INodeObjectOutput<T0>> Arg0;
	public readonly SyncRef<INodeObjectOutput<T1>> Arg1;
	public readonly SyncRef<INodeObjectOutput<T2>> Arg2;
	public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
	public readonly SyncRef<INodeValueOutput<T4>> Arg4;
	public readonly SyncRef<INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// The single output carries the function's return value. It is an object output because
	/// TResult has no constraint.
	/// </summary>
	public readonly NodeObjectOutput<TResult> Result;

	/// <summary>
	/// global:: is needed because this class lives in FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes
	/// under the same name, so an unqualified name here would refer to this proxy itself rather
	/// than to the runtime node type it represents.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>);
	/// <summary>
	/// Runtime node bound to this proxy, which NodeInstance reports. It is null until Instantiate
	/// or AssociateInstanceInternal runs, and null again after ClearInstance.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	/// <summary>
	/// Creates and binds a fresh runtime node. A second call without ClearInstance in between
	/// throws, so a bound node is never silently replaced. The node is returned through an as cast,
	/// so asking for an N that the node type doesn't satisfy returns null while the node stays
	/// bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	/// <summary>
	/// Binds an existing runtime node instead of creating one. A node of any other type, including
	/// a proxy of another arity or a null node (for which the is-pattern fails), is rejected with
	/// ArgumentException.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> typedInstance) {
			 TypedNodeInstance = typedInstance; 
		} else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>));
	}
	/// <summary>
	/// Only drops the reference to the runtime node; after this, Instantiate can run again without
	/// throwing.
	/// </summary>
	public override void ClearInstance() => TypedNodeInstance = null;
	/// <summary>
	/// Six argument inputs are added to those of the base. This count must stay equal to the number
	/// of cases GetInputInternal handles, or callers iterating up to the count will get null or
	/// miss inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// The index is shared with the base, which gets the first chance; when it returns null, the
	/// index is expected to have been moved past the base's inputs. A remaining 0–5 maps to
	/// Arg0–Arg5. Anything higher is reduced by 6 and null is returned so counting can continue
	/// further on; for example, a remaining 8 yields null and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
		}
		index -= 6;
		return null;
	}
	/// <summary>
	/// Outputs use the same scheme with a single own output. A remaining 0 is Result; otherwise the
	/// index drops by one and null is returned.
	/// </summary>
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		if (index == 0) 
		    return Result;
		index--;
		return null;
	}
	/// <summary>
	/// Every proxy here shares this display name, so arity and argument kinds are told apart by the
	/// generic type, not by the name.
	/// </summary>
	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_000F() 
	{
	}
	/// <summary>
	/// The argument and result fields are readonly, so they are written through Unsafe.AsRef here
	/// rather than in the constructor. They stay null until this method runs, and the base members
	/// are set up before them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeValueOutput<T5>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Numbers every synchronized member: 0–4 are the inherited members, then the arguments in
	/// order, then Result, so Arg0 is 5, Arg5 is 10 and Result is 11. The numbering is positional,
	/// so adding or reordering a field shifts every later index. Any index outside 0–11 throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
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
	/// <summary>
	/// Static factory that calls only the empty constructor; it does not create or bind a runtime
	/// node.
	/// </summary>
	public static SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>();
	}
}


/// <summary>
/// Seven-argument variant. T0–T3 use object outputs, and T4–T6, constrained to unmanaged, use value
/// outputs. Every member follows the six-argument class with one more input.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.g0123)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged
{
	public readonly SyncRef<INodeObjectOutput<T0>> Arg0;
	public readonly SyncRef<INodeObjectOutput<T1>> Arg1;
	public readonly SyncRef<INodeObjectOutput<T2>> Arg2;
	public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
	public readonly SyncRef<INodeValueOutput<T4>> Arg4;
	public readonly SyncRef<INodeValueOutput<T5>> Arg5;
	/// <summary>
	/// Arg6 is the extra value-output argument this arity adds.
	/// </summary>
	public readonly SyncRef<INodeValueOutput<T6>> Arg6;
	public readonly NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> typedInstance) {
			 TypedNodeInstance = typedInstance; 
		} else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	/// <summary>
	/// Seven inputs, which must match cases 0–6 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// A remaining 0–6 selects Arg0–Arg6. Beyond that the index drops by 7, so a remaining 9
	/// returns null and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
		}
		index -= 7;
		return null;
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		if (index == 0) 
		    return Result;
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_000F() 
	{
	}
	/// <summary>
	/// Arg6 is created after Arg5 and before Result, in the same order used by GetSyncMember.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeValueOutput<T5>>();
		Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Arg6 takes slot 11, which moves Result to 12; valid indices are 0–12.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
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
	public static SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}


/// <summary>
/// Eight-argument variant and the widest here. T4–T7 are unmanaged and are read through value
/// outputs, while T0–T3 use object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.g0123)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged
{
	public readonly SyncRef<INodeObjectOutput<T0>> Arg0;
	public readonly SyncRef<INodeObjectOutput<T1>> Arg1;
	public readonly SyncRef<INodeObjectOutput<T2>> Arg2;
	public readonly SyncRef<INodeObjectOutput<T3>> Arg3;
	public readonly SyncRef<INodeValueOutput<T4>> Arg4;
	public readonly SyncRef<INodeValueOutput<T5>> Arg5;
	public readonly SyncRef<INodeValueOutput<T6>> Arg6;
	public readonly SyncRef<INodeValueOutput<T7>> Arg7;
	public readonly NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedInstance) {
			 TypedNodeInstance = typedInstance; 
		} else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	/// <summary>
	/// Eight inputs, matching Arg0–Arg7 in GetInputInternal.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// A remaining 0–7 maps to Arg0–Arg7. Otherwise the index drops by 8, so a remaining 10 returns
	/// null and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
			case 6: return Arg6;
			case 7: return Arg7;
		}
		index -= 8;
		return null;
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		if (index == 0) 
		    return Result;
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_000F() 
	{
	}
	/// <summary>
	/// Arg4–Arg7 get value-output references because their types are unmanaged; Arg0–Arg3 get
	/// object-output references.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeObjectOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeObjectOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeObjectOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeObjectOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeValueOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeValueOutput<T5>>();
		Unsafe.AsRef(in Arg6) = new SyncRef<INodeValueOutput<T6>>();
		Unsafe.AsRef(in Arg7) = new SyncRef<INodeValueOutput<T7>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Arg7 sits at 12 and Result at 13; anything above 13 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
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
	public static SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncObjectFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}


/// <summary>
/// Five-argument proxy with the opposite split. T0–T3 are unmanaged and use value outputs, while T4
/// is unconstrained and uses an object output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.g0123)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged
{
	public readonly SyncRef<INodeValueOutput<T0>> Arg0;
	public readonly SyncRef<INodeValueOutput<T1>> Arg1;
	public readonly SyncRef<INodeValueOutput<T2>> Arg2;
	public readonly SyncRef<INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// The only object-output argument in this class. Its position must match the delegate's fifth
	/// parameter, which is also unconstrained.
	/// </summary>
	public readonly SyncRef<INodeObjectOutput<T4>> Arg4;
	public readonly NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> typedInstance) {
			 TypedNodeInstance = typedInstance; 
		} else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	/// <summary>
	/// Five inputs; GetInputInternal handles cases 0–4.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// A remaining 0–4 maps to Arg0–Arg4. Past that the index is reduced by 5, so a remaining 7
	/// returns null and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
		}
		index -= 5;
		return null;
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		if (index == 0) 
		    return Result;
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_0010() 
	{
	}
	/// <summary>
	/// Arg0–Arg3 get value-output references and Arg4 an object-output reference, following the
	/// constraints on T0–T4.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeObjectOutput<T4>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Result at 10 follows Arg4 at 9; any index above 10 throws.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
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
			case 10: return Result;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, TResult>();
	}
}


/// <summary>
/// Six-argument form of the previous class. T4 stays an object output between unmanaged T0–T3 and
/// unmanaged T5, so the kind of input changes twice along the list.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.g0123)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T1 : unmanaged where T2 : unmanaged where T3 : unmanaged where T5 : unmanaged
{
	public readonly SyncRef<INodeValueOutput<T0>> Arg0;
	public readonly SyncRef<INodeValueOutput<T1>> Arg1;
	public readonly SyncRef<INodeValueOutput<T2>> Arg2;
	public readonly SyncRef<INodeValueOutput<T3>> Arg3;
	/// <summary>
	/// Arg4 is an object output placed between value outputs. Its place must follow the Func
	/// parameter order, since T4 is the only unconstrained argument type.
	/// </summary>
	public readonly SyncRef<INodeObjectOutput<T4>> Arg4;
	public readonly SyncRef<INodeValueOutput<T5>> Arg5;
	public readonly NodeObjectOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>);
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance is not null)
			throw new InvalidOperationException("Node has already been instantiated");

		var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>();
		TypedNodeInstance = node;
		return node as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> typedInstance) {
			 TypedNodeInstance = typedInstance; 
		} else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>));
	}
	public override void ClearInstance() => TypedNodeInstance = null;
	public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;
	/// <summary>
	/// Same offsets as the other six-argument class: a remaining 0–5 selects an argument, and a
	/// higher index drops by 6.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		var baseInput = base.GetInputInternal(ref index);
		if (baseInput != null) return baseInput;
		switch (index) {
			case 0: return Arg0;
			case 1: return Arg1;
			case 2: return Arg2;
			case 3: return Arg3;
			case 4: return Arg4;
			case 5: return Arg5;
		}
		index -= 6;
		return null;
	}
	protected override INodeOutput GetOutputInternal(ref int index)
	{
		var baseOutput = base.GetOutputInternal(ref index);
		if (baseOutput != null) return baseOutput;
		if (index == 0) 
		    return Result;
		index--;
		return null;
	}
	public override string NodeName => "Function Proxy";
	public SyncObjectFunctionProxy_0010() 
	{
	}
	/// <summary>
	/// The value, object, value pattern here must match the field types declared above, because
	/// each field can only be written with its own SyncRef type.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Unsafe.AsRef(in Arg0) = new SyncRef<INodeValueOutput<T0>>();
		Unsafe.AsRef(in Arg1) = new SyncRef<INodeValueOutput<T1>>();
		Unsafe.AsRef(in Arg2) = new SyncRef<INodeValueOutput<T2>>();
		Unsafe.AsRef(in Arg3) = new SyncRef<INodeValueOutput<T3>>();
		Unsafe.AsRef(in Arg4) = new SyncRef<INodeObjectOutput<T4>>();
		Unsafe.AsRef(in Arg5) = new SyncRef<INodeValueOutput<T5>>();
		Unsafe.AsRef(in Result) = new NodeObjectOutput<TResult>();
	}
	/// <summary>
	/// Same slot layout as the other six-argument class: arguments at 5–10 and Result at 11.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index) {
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
	/// <summary>
	/// Creates the proxy only; the runtime node is bound later through Instantiate or
	/// AssociateInstanceInternal.
	/// </summary>
	public static SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncObjectFunctionProxy_0010<T0, T1, T2, T3, T4, T5, TResult>();
	}
}
