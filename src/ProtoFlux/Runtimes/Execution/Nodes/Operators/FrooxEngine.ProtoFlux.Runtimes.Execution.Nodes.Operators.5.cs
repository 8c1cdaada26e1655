/*
 * Defines seven generic FrooxEngine node components. Each one pairs with the runtime node class of
 * the same name in the ProtoFlux.Runtimes.Execution.Nodes.Operators namespace and holds the sync
 * references that connect its inputs to other nodes' value outputs. Every class follows one
 * lifecycle: InitializeSyncMembers creates the input fields, Instantiate or
 * AssociateInstanceInternal binds a runtime node into TypedNodeInstance, and ClearInstance drops
 * it so another can be bound. Inputs reach the base class by index, either as single references
 * through NodeInputCount and GetInputInternal or as one reference list through NodeInputListCount
 * and GetInputListInternal, and each count must match its switch. GetSyncMember numbers the three
 * inherited members first and the class's own fields after them.
 */
using System;
using Elements.Core;
using FrooxEngine;
using Elements.Data;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;

#pragma warning disable CS0108, CS1591

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Addition node with a variable number of operands, labeled "+". Instead of fixed A and B
/// references it keeps one SyncRefList of value outputs. T is limited to unmanaged types, and
/// whether a particular T is accepted is left to the runtime class's IsValidGenericType.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", OldTypeName = "color", NewTypeName = "colorX")]
[GenericTypes(GenericTypesAttribute.Group.Scalar)]
[Grouping("Core.Operators.AddMulti")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ValueAddMulti<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : unmanaged
{
	// Reports the runtime type this component builds, which is the same type that Instantiate
	// creates and AssociateInstanceInternal accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAddMulti<T>);
	// Each list element references another node's output of type T; the list is created in
	// InitializeSyncMembers and is null before that runs.
	public SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> Inputs;
	// Forwards to the runtime class's own static check, so the set of allowed T is decided there
	// and not in this component.
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAddMulti<T>.IsValidGenericType;

	// Written only by Instantiate, AssociateInstanceInternal and ClearInstance because the setter
	// is private; NodeInstance exposes the same object through the untyped INode interface.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAddMulti<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Refuses a second instantiation while a node is bound, so ClearInstance must run before a
		// fresh node can be built. The result is cast with as, so if N is not a type the runtime
		// node converts to by reference, the caller gets null while TypedNodeInstance is still
		// set.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAddMulti<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Binds an already built runtime node instead of creating one. Unlike Instantiate it does not
	// check for an existing instance, so a bound node is replaced. A node of any other type throws
	// ArgumentException and leaves the current binding as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAddMulti<T> typed_node)
		{
			TypedNodeInstance = typed_node;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAddMulti<T>));
		}
	}

	// Drops the binding so that Instantiate succeeds again; the runtime node object itself is not
	// touched here.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one list to whatever the base class declares, which matches the single case
	// GetInputListInternal handles after the base call.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		// The ref index is consumed in layers: the base class answers first, and if it returns
		// null the remaining index is relative to this class's lists. Here 0 yields Inputs, and
		// any other value is reduced by one before null is returned, so 2 leaves as 1 for a caller
		// that keeps looking.
		var __base = base.GetInputListInternal(ref index);
		if (__base != null)
		{
			return __base;
		}
		switch (index)
		{
			case 0:
				return Inputs;
			default:
				index -= 1;
				return null;
		}
	}

	public override string NodeName => "+";
	// The body is empty; the sync fields are created in InitializeSyncMembers, not in the
	// constructor.
	public ValueAddMulti() : base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		// Base initialization runs first, and only then is Inputs created, so the field is null
		// until this method has run.
		base.InitializeSyncMembers();
		Inputs = new SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
	}

	// Positions 0 to 2 are the inherited persistent, updateOrder and EnabledField members, and 3
	// is Inputs. Any other index, including a negative one, throws ArgumentOutOfRangeException.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Inputs;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	// Creates the component through the parameterless constructor; no runtime node is bound until
	// Instantiate or AssociateInstanceInternal runs.
	public static ValueAddMulti<T> __New()
	{
		return new ValueAddMulti<T>();
	}
}

/// <summary>
/// Two-operand addition node with fixed references A and B, labeled "+". Unlike the list-based
/// variant it registers its inputs through the single-reference mechanism, and it forces
/// OverrideOverviewMode to true.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", OldTypeName = "color", NewTypeName = "colorX")]
[GenericTypes(GenericTypesAttribute.Group.Scalar)]
[Grouping("Core.Operators.Add")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ValueAdd<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<T>);
	// A comes before B both as an input in GetInputInternal (0 and 1) and as a sync member in
	// GetSyncMember (3 and 4).
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> A;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> B;
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	// Accepts only ValueAdd with this same T, since a ValueAdd built with another type argument is
	// a different type and fails the pattern.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<T> typed_node)
		{
			TypedNodeInstance = typed_node;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueAdd<T>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two single inputs are added on top of the base count, matching cases 0 and 1 below.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// For example, if the index reaches the switch as 1, B is returned; if it reaches it as 4,
		// null is returned and the index leaves as 2, the amount past this class's two inputs.
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
		{
			return __base;
		}
		switch (index)
		{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				return null;
		}
	}
	// Forces a non-null value of true; the two list-based nodes and ValueFilterInvalid do not
	// override this property.
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "+";
	public ValueAdd() : base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Both references are created after base initialization, in the same A-then-B order used
		// for input and member indices.
		A = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
		B = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return A;
			case 4: return B;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	// Factory with the same role as in the other classes: it builds an unbound component.
	public static ValueAdd<T> __New()
	{
		return new ValueAdd<T>();
	}
}

/// <summary>
/// Single-input node labeled as n cubed, whose one reference N feeds the runtime ValueCube. The
/// field N shares its name with the type parameter of Instantiate&lt;N&gt;, and inside that method
/// N means the type parameter, not this field.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", OldTypeName = "color", NewTypeName = "colorX")]
[GenericTypes(GenericTypesAttribute.Group.Scalar)]
[Grouping("Core.Operators.Cube")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ValueCube<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueCube<T>);
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> N;
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueCube<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueCube<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueCube<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// The type pattern requires this exact ValueCube<T> or a class derived from it; anything
		// else reaches the exception.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueCube<T> typed_node)
		{
			TypedNodeInstance = typed_node;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueCube<T>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// One input is added to the base count, matching the single case below.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// An index that reaches the switch as 0 yields N; any other value is reduced by one, so 3
		// leaves as 2, and null is returned.
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
		{
			return __base;
		}
		switch (index)
		{
			case 0:
				return N;
			default:
				index -= 1;
				return null;
		}
	}
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "n<sup>3</sup>";
	public ValueCube() : base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// N is created only after base initialization, so it is null until this method runs.
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return N;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	// Builds an unbound component through the parameterless constructor.
	public static ValueCube<T> __New()
	{
		return new ValueCube<T>();
	}
}

/// <summary>
/// Single-input node labeled "-1" with one reference N. Its structure matches ValueCube and differs
/// only in the runtime type it binds and in its label.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", OldTypeName = "color", NewTypeName = "colorX")]
[GenericTypes(GenericTypesAttribute.Group.Scalar)]
[Grouping("Core.Operators.Dec")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ValueDec<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDec<T>);
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> N;
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDec<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDec<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Same guard as in the other classes: a second call without ClearInstance throws and keeps
		// the node that is already bound.
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDec<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDec<T> typed_node)
		{
			TypedNodeInstance = typed_node;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDec<T>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
		{
			return __base;
		}
		switch (index)
		{
			case 0:
				return N;
			default:
				index -= 1;
				return null;
		}
	}
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "-1";
	public ValueDec() : base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
	}

	// Index 3 is N, after the three inherited members, so this method answers indices 0 to 3 and
	// throws for all others.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return N;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	// Builds an unbound component; Instantiate must run before NodeInstance is non-null.
	public static ValueDec<T> __New()
	{
		return new ValueDec<T>();
	}
}

/// <summary>
/// Division node with a variable number of operands, labeled "÷", whose operands come from the
/// Inputs list. How the elements combine, including their order and any division by zero, is
/// decided by the runtime ValueDivMulti and not by this component.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", OldTypeName = "color", NewTypeName = "colorX")]
[GenericTypes(GenericTypesAttribute.Group.Scalar)]
[Grouping("Core.Operators.DivMulti")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ValueDivMulti<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDivMulti<T>);
	public SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> Inputs;
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDivMulti<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDivMulti<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDivMulti<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDivMulti<T> typed_node)
		{
			TypedNodeInstance = typed_node;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDivMulti<T>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override global::FrooxEngine.ISyncList GetInputListInternal(ref int index)
	{
		// Same layering as the addition list: after the base call, index 0 is Inputs, and an index
		// of 1 leaves as 0 with null returned.
		var __base = base.GetInputListInternal(ref index);
		if (__base != null)
		{
			return __base;
		}
		switch (index)
		{
			case 0:
				return Inputs;
			default:
				index -= 1;
				return null;
		}
	}

	// Shares its label with ValueDiv, so NodeName alone does not tell the two apart; NodeType
	// does.
	public override string NodeName => "÷";
	public ValueDivMulti() : base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Inputs = new SyncRefList<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Inputs;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	// Builds an unbound component through the parameterless constructor.
	public static ValueDivMulti<T> __New()
	{
		return new ValueDivMulti<T>();
	}
}

/// <summary>
/// Two-operand division node with references A and B, labeled "÷". Which operand divides which is
/// fixed in the runtime ValueDiv; swapping the positions here changes only which index each
/// reference answers to.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", OldTypeName = "color", NewTypeName = "colorX")]
[GenericTypes(GenericTypesAttribute.Group.Scalar)]
[Grouping("Core.Operators.Div")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ValueDiv<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDiv<T>);
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> A;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> B;
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDiv<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDiv<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDiv<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDiv<T> typed_node)
		{
			TypedNodeInstance = typed_node;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueDiv<T>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Two inputs over the base count; this number and the cases in GetInputInternal have to change
	// together.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// After the base call, index 1 yields B, while 2 leaves as 0 with null, which tells the
		// caller the index lies beyond this class.
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
		{
			return __base;
		}
		switch (index)
		{
			case 0:
				return A;
			case 1:
				return B;
			default:
				index -= 2;
				return null;
		}
	}
	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "÷";
	public ValueDiv() : base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// A and B are created in the order they are exposed, after the base members exist.
		A = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
		B = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return A;
			case 4: return B;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	public static ValueDiv<T> __New()
	{
		return new ValueDiv<T>();
	}
}

// Two-input node labeled "Filter Invalid" with Value and Fallback references. Its ten
// OldTypeSpecialization attributes each pair an older name with one type argument: float, double,
// their 2-, 3- and 4-component vectors, or their quaternions. It keeps the default
// OverrideOverviewMode and has no ColorManagement replacement attribute.
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_Float", new Type[] { typeof(float) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_Double", new Type[] { typeof(double) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_Float2", new Type[] { typeof(float2) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_Double2", new Type[] { typeof(double2) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_Float3", new Type[] { typeof(float3) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_Double3", new Type[] { typeof(double3) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_Float4", new Type[] { typeof(float4) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_Double4", new Type[] { typeof(double4) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_FloatQ", new Type[] { typeof(floatQ) })]
[OldTypeSpecialization("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.FilterInvalid_DoubleQ", new Type[] { typeof(doubleQ) })]
[GenericTypes(GenericTypesAttribute.Group.Scalar)]
[Grouping("Core.Operators.FilterInvalid")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class ValueFilterInvalid<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, T>
where T : unmanaged
{
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueFilterInvalid<T>);
	// Value is input 0 and sync member 3, and Fallback is input 1 and sync member 4; how the
	// runtime node chooses between them is not set here.
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> Value;
	public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>> Fallback;
	public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueFilterInvalid<T>.IsValidGenericType;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueFilterInvalid<T> TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
		var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueFilterInvalid<T>();
		TypedNodeInstance = node;
		return node as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueFilterInvalid<T> typed_node)
		{
			TypedNodeInstance = typed_node;
		}
		else
		{
			throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ValueFilterInvalid<T>));
		}
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds two single inputs, Value and Fallback, to the base count.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		// With two inputs here, an index of 2 or more that reaches the switch is reduced by two
		// before null is returned, so 2 becomes 0.
		var __base = base.GetInputInternal(ref index);
		if (__base != null)
		{
			return __base;
		}
		switch (index)
		{
			case 0:
				return Value;
			case 1:
				return Fallback;
			default:
				index -= 2;
				return null;
		}
	}

	public override string NodeName => "Filter Invalid";
	public ValueFilterInvalid() : base()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Value and Fallback are created in the same order in which they are exposed as inputs and
		// sync members.
		Value = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
		Fallback = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T>>();
	}

	// Out-of-range indices throw here, whereas GetInputInternal reports a miss by returning null.
	public override ISyncMember GetSyncMember(int index)
	{
		switch (index)
		{
			case 0: return persistent;
			case 1: return updateOrder;
			case 2: return EnabledField;
			case 3: return Value;
			case 4: return Fallback;
			default: throw new ArgumentOutOfRangeException();
		}
	}
	// Builds an unbound component; it has no runtime node until Instantiate or
	// AssociateInstanceInternal is called.
	public static ValueFilterInvalid<T> __New()
	{
		return new ValueFilterInvalid<T>();
	}
}
