/*
 * Wraps ProtoFlux runtime function-proxy nodes as synchronized data-model components, one class
 * per delegate shape, each pairing a Func signature with one SyncRef input per argument and a
 * single Result value output. Each class follows the same lifecycle: InitializeSyncMembers creates
 * the fields, then Instantiate or AssociateInstanceInternal binds one runtime node into
 * TypedNodeInstance, and ClearInstance releases it so another can be bound. Inputs and outputs are
 * resolved by a shared relative index, where the base class is asked first and this class maps
 * whatever index remains onto its own arguments or Result. GetSyncMember uses a separate flat
 * numbering in which persistent, updateOrder, EnabledField, Next and Method fill slots 0 to 4 and
 * this class's fields follow in declaration order.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Seven-argument proxy in which arguments 1, 3, 5 and 6 are constrained to unmanaged and read
/// through value outputs, while 0, 2 and 4 have no constraint and are read through object outputs;
/// TResult is unmanaged, which is why Result is a NodeValueOutput.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.SpecialPurposUnmanaged_and_ReferenceTypeFrooxEngine_and_Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Each Arg field holds a reference to another node's output that supplies that argument, and
	/// its interface kind must match the constraint on the matching type parameter.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// Unlike the Arg fields, Result is an output owned by this component rather than a reference
	/// to another node.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	/// <summary>
	/// Names the runtime node type this component stands for: the class of the same name and type
	/// arguments in the global FrooxEngine.ProtoFlux.CoreNodes namespace.
	/// </summary>
	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// Holds the one bound runtime node, or null when unbound; inside this class only Instantiate,
	/// AssociateInstanceInternal and ClearInstance assign it.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	/// <summary>
	/// Exposes the same object through the untyped INode interface, so it is null whenever
	/// TypedNodeInstance is.
	/// </summary>
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Creates and binds a fresh node, storing it before returning so that a second call throws
	/// until ClearInstance runs; if N is not a type the node can be cast to, the caller gets null
	/// while the node still stays bound.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_0015 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>());
		return syncValueFunctionProxy_0015 as N;
	}

	/// <summary>
	/// Binds a node created elsewhere; unlike Instantiate it does not check for an existing binding
	/// and simply replaces it, and a node of any other type throws while leaving the previous
	/// binding in place.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_0015)
		{
			TypedNodeInstance = syncValueFunctionProxy_0015;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	/// <summary>
	/// Drops only the node reference; the Arg references and Result are left as they are.
	/// </summary>
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Adds the seven Arg inputs to the base count, so it must stay equal to the number of cases
	/// GetInputInternal answers with a field.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// The index arrives as left by the base call; for example 3 returns Arg3, while 9 returns null
	/// and leaves 2, the position counted past these seven inputs. Negative values also fall into
	/// the default branch.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		default:
			index -= 7;
			return null;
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
		}
	}

	/// <summary>
	/// Result is the only output here, so index 0 maps to it and any other index is reduced by one;
	/// for example 3 returns null and leaves 2.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	/// <summary>
	/// Every class in this document returns the same name, so the display name does not show the
	/// argument count.
	/// </summary>
	public override string NodeName => "Function Proxy";

	public SyncValueFunctionProxy_0015()
	{
	}

	/// <summary>
	/// The base members are created first; every field must be assigned here because GetSyncMember
	/// hands them out directly and would otherwise return null.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Arg0 is member 5 here but input 0 in GetInputInternal, so the two numberings must not be
	/// mixed. Valid indexes run from 0 to 12, and inserting a field means renumbering every case
	/// after it.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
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
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Builds a component through the empty constructor, with no runtime node bound yet.
	/// </summary>
	public static SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}

/// <summary>
/// Eight-argument form of the class above, with one more unmanaged argument, Arg7, read through a
/// value output; this changes the input count to 8 and moves Result to sync member 13.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.SpecialPurposUnmanaged_and_ReferenceTypeFrooxEngine_and_Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>> where T1 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	/// <summary>
	/// The added argument is unmanaged, so, like Arg5 and Arg6, it references a value output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>> Arg7;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

	/// <summary>
	/// Null until a node is bound; this class has its own binding, separate from the seven-argument
	/// class of the same name.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Throws if a node is already bound; a null return comes only from the cast to N, not from a
	/// failed creation.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy_0015 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>());
		return syncValueFunctionProxy_0015 as N;
	}

	/// <summary>
	/// A node with the seven-argument shape is rejected here, because the pattern match requires
	/// all nine type arguments.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> syncValueFunctionProxy_0015)
		{
			TypedNodeInstance = syncValueFunctionProxy_0015;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Eight Arg inputs plus the base count; this must match the eight field cases in
	/// GetInputInternal and the subtraction in its default branch.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 8;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// For example, an index of 7 left by the base returns Arg7, while 10 returns null and leaves 2
	/// for whatever follows.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		default:
			index -= 8;
			return null;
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
		}
	}

	/// <summary>
	/// Same single-output mapping as the other classes: index 0 is Result, and anything else is
	/// reduced by one and yields null.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	public SyncValueFunctionProxy_0015()
	{
	}

	/// <summary>
	/// Arg7 is created between Arg6 and Result, matching the order in which GetSyncMember numbers
	/// them.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Arg7 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T7>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Arg7 takes slot 12 and pushes Result to 13, so any stored index that referred to Result in
	/// the seven-argument class does not carry over.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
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
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new unbound eight-argument component.
	/// </summary>
	public static SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
	{
		return new SyncValueFunctionProxy_0015<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
	}
}

/// <summary>
/// Five-argument proxy whose unmanaged arguments are 0 and 3, read through value outputs; arguments
/// 1, 2 and 4 are unconstrained and read through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.SpecialPurposUnmanaged_and_ReferenceTypeFrooxEngine_and_Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Arg0 is a value output here, whereas in the classes above the first argument was an object
	/// output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	/// <summary>
	/// The unmanaged TResult is again exposed as a value output owned by this component.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>);

	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Returns the new node cast to N, or throws if one is already bound; ClearInstance must run
	/// before another node can be created.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy_0016 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>());
		return syncValueFunctionProxy_0016 as N;
	}

	/// <summary>
	/// Accepts only a node with exactly these six type arguments; anything else throws and keeps
	/// the current binding.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy_0016)
		{
			TypedNodeInstance = syncValueFunctionProxy_0016;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Five Arg inputs are added to the base inputs.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 5;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// Indexes 0 to 4 map to the arguments; for example 6 returns null and leaves 1, because five
	/// is subtracted.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		default:
			index -= 5;
			return null;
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
		}
	}

	/// <summary>
	/// A base-relative index of 0 yields Result; 1 yields null and leaves 0 for the next lookup.
	/// </summary>
	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	public SyncValueFunctionProxy_0016()
	{
	}

	/// <summary>
	/// The five arguments are created in declaration order, after the base members.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// With five arguments, Result sits at slot 10, and 11 or above throws
	/// ArgumentOutOfRangeException.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new unbound five-argument component.
	/// </summary>
	public static SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult> __New()
	{
		return new SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, TResult>();
	}
}

/// <summary>
/// Six-argument form of the class above: arguments 0, 3 and 5 are unmanaged and read through value
/// outputs, and 1, 2 and 4 are read through object outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.SpecialPurposUnmanaged_and_ReferenceTypeFrooxEngine_and_Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	/// <summary>
	/// The added sixth argument is unmanaged, so it references a value output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>);

	/// <summary>
	/// Holds the bound six-argument node or null; it is independent of the five-argument class with
	/// the same simple name.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	/// <summary>
	/// Instantiate refuses to replace a bound node, unlike AssociateInstanceInternal, which
	/// overwrites it.
	/// </summary>
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_0016 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>());
		return syncValueFunctionProxy_0016 as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_0016)
		{
			TypedNodeInstance = syncValueFunctionProxy_0016;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Six Arg inputs are added to the base count.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 6;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// For example, an index of 5 returns Arg5, while 8 returns null and leaves 2.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		default:
			index -= 6;
			return null;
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
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	public SyncValueFunctionProxy_0016()
	{
	}

	/// <summary>
	/// Arg5 is created last among the arguments and before Result, matching slots 10 and 11 in
	/// GetSyncMember.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// Result moves to slot 11 here because Arg5 occupies slot 10; valid indexes are 0 to 11.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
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
			return Result;
		default:
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new unbound six-argument component.
	/// </summary>
	public static SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult> __New()
	{
		return new SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, TResult>();
	}
}

/// <summary>
/// Seven-argument proxy with the same arity as the first class but a different constraint pattern:
/// here arguments 0, 3, 5 and 6 are unmanaged value inputs, and 1, 2 and 4 are object inputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.SpecialPurposUnmanaged_and_ReferenceTypeFrooxEngine_and_Value)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T0 : unmanaged where T3 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
	/// <summary>
	/// Arg0 is a value output here, while the first seven-argument class reads its Arg0 through an
	/// object output.
	/// </summary>
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>> Arg2;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>> Arg4;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>> Arg6;
	public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

	public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>);

	/// <summary>
	/// Null until Instantiate or AssociateInstanceInternal binds a node of exactly this
	/// eight-type-argument shape.
	/// </summary>
	public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_0016 = (TypedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>());
		return syncValueFunctionProxy_0016 as N;
	}

	/// <summary>
	/// Because the first class also takes eight type arguments, the pattern match is what separates
	/// them: a node of that other class is rejected here.
	/// </summary>
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_0016)
		{
			TypedNodeInstance = syncValueFunctionProxy_0016;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	/// <summary>
	/// Seven Arg inputs are added to the base count, the same as the first class, although the
	/// argument kinds differ.
	/// </summary>
	public override int NodeInputCount => base.NodeInputCount + 7;

	public override int NodeOutputCount => base.NodeOutputCount + 1;

	/// <summary>
	/// For example, an index of 6 returns Arg6, while 7 returns null and leaves 0.
	/// </summary>
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		default:
			index -= 7;
			return null;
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
		}
	}

	protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
	{
		global::FrooxEngine.ProtoFlux.INodeOutput outputInternal = base.GetOutputInternal(ref index);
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

	public SyncValueFunctionProxy_0016()
	{
	}

	/// <summary>
	/// Arg0 must be created as a value-output reference here, not an object one, to match its field
	/// type.
	/// </summary>
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
		Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
		Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T2>>();
		Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
		Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T4>>();
		Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
		Arg6 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T6>>();
		Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
	}

	/// <summary>
	/// The slot layout matches the first class (Result at 12), so the two differ only in the kinds
	/// of output each Arg references.
	/// </summary>
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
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
			throw new ArgumentOutOfRangeException();
		}
	}

	/// <summary>
	/// Returns a new unbound component of this seven-argument shape.
	/// </summary>
	public static SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
	{
		return new SyncValueFunctionProxy_0016<T0, T1, T2, T3, T4, T5, T6, TResult>();
	}
}
