/*
 * Declares eight node classes, all grouped under "Core.Operators.Div" and labelled "÷". Each pairs
 * a vector or color input with a scalar input and outputs a value of the vector or color type.
 * Each class follows the same lifecycle: InitializeSyncMembers creates the two input references A
 * and B. Then either Instantiate builds a fresh runtime node or AssociateInstanceInternal adopts
 * an existing one, held in TypedNodeInstance until ClearInstance drops it. Inputs are looked up
 * after the base class has first claim on the index, and the last three classes take the scalar as
 * A and the vector as B.
 */
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Takes a colorX as A and a float as B and outputs a colorX; the two attributes place it in the
/// shared Div group and the operator category.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Div")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_ColorX_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.colorX>
{
	// Reference to another node's colorX output; it stays null until InitializeSyncMembers runs,
	// and it answers local input index 0 and sync member index 3.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>> A;
	// Float source for the second operand, answering local input index 1 and sync member index 4.
	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> B;
	// Names the runtime class that Instantiate creates and AssociateInstanceInternal accepts; all
	// three must name the same type or binding fails with an ArgumentException.
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_ColorX_Float);
	// Null means no runtime node is bound; the private setter means only Instantiate,
	// AssociateInstanceInternal and ClearInstance change it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_ColorX_Float TypedNodeInstance { get; private set; }
	// Same object as TypedNodeInstance seen through the untyped interface, so it is null whenever
	// nothing is bound.
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// The guard keeps one runtime node per definition, so ClearInstance must run before a rebuild.
	// The "as N" cast gives null when N does not fit the runtime type, yet the instance is already
	// stored, so a retry without clearing throws.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_ColorX_Float div_ColorX_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_ColorX_Float();
		TypedNodeInstance = div_ColorX_Float;
		return div_ColorX_Float as N;
	}
	// Binds an already built runtime node; the type test accepts this exact class or a subclass,
	// and anything else, null included, throws and leaves TypedNodeInstance as it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_ColorX_Float typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_ColorX_Float));
	}
	// Drops the reference without touching the runtime node itself; afterwards Instantiate may run
	// again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Adds the two local inputs to the inherited count, e.g. a base count of 3 gives 5; this must
	// agree with the two cases in GetInputInternal.
	public override int NodeInputCount => base.NodeInputCount + 2;
	// The base class answers first and its non-null result wins. Otherwise the index left in the
	// ref parameter is read as local: 0 gives A, 1 gives B. Any other value has the two local
	// slots subtracted, so 5 becomes 3, and null is returned so the caller can keep searching with
	// the reduced index.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
	// Returns true rather than leaving the nullable value empty.
	public override bool? OverrideOverviewMode => true;
	// The same "÷" label is used by all eight classes, so the class type, not the name, tells the
	// variants apart.
	public override string NodeName => "÷";
	// Nothing happens here; the input references are created in InitializeSyncMembers, not in the
	// constructor.
	public Div_ColorX_Float()
	{
	}
	// The base call comes first so the inherited members exist before A and B; both references
	// start empty, so the node has no connected operands until something assigns them.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.colorX>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}
	// Fixed numbering: indices 0 to 2 are the inherited persistent, updateOrder and EnabledField
	// members, 3 is A and 4 is B. Any other index, negatives included, throws
	// ArgumentOutOfRangeException. Reordering the cases changes which member each index returns.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return A;
		case 4:
			return B;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Static factory giving a new definition with no runtime node bound; it does not call
	// Instantiate.
	public static Div_ColorX_Float __New()
	{
		return new Div_ColorX_Float();
	}
}
/// <summary>
/// Same shape as Div_ColorX_Float but with color for A and the output. The first attribute ties
/// this class to a feature named ColorManagement with the arguments 0, "Color" and "ColorX",
/// matching the colorX sibling above.
/// </summary>
[global::Elements.Data.FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[global::FrooxEngine.GroupingAttribute("Core.Operators.Div")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Color_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.color>
{
	// Color source for the first operand; local input 0, sync member 3.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.color>> A;
	// Float source for the second operand; local input 1, sync member 4.
	public global::FrooxEngine.SyncRef<INodeValueOutput<float>> B;
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color_Float);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color_Float TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Throws on a second call while a runtime node is bound; a null result from the cast still
	// leaves the new instance stored.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color_Float div_Color_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color_Float();
		TypedNodeInstance = div_Color_Float;
		return div_Color_Float as N;
	}
	// Accepts only a Div_Color_Float runtime node or a subclass; a colorX variant is rejected with
	// ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color_Float typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Color_Float));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	// Two local inputs on top of whatever the base reports, kept in step with the switch below.
	public override int NodeInputCount => base.NodeInputCount + 2;
	// After the base declines, index 1 returns B. An out-of-range index such as 4 leaves 2 for the
	// caller's next lookup.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
	public Div_Color_Float()
	{
	}
	// Base members first, then two empty references, so GetSyncMember indices 3 and 4 return
	// non-null only after this has run.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.color>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<float>>();
	}
	// Indices 3 and 4 map to A and B exactly as in the colorX class, so the two variants expose
	// the same member layout.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return A;
		case 4:
			return B;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Returns a bare definition; the runtime node comes later from Instantiate or
	// AssociateInstanceInternal.
	public static Div_Color_Float __New()
	{
		return new Div_Color_Float();
	}
}
/// <summary>
/// Takes a double2 as A and a double as B, outputting a double2; it is the two-component member of
/// the double-precision vector-first group.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Div")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Double2_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double2>
{
	// double2 source; local input 0 and sync member 3.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>> A;
	// Scalar double source; local input 1 and sync member 4.
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> B;
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double2_Double);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double2_Double TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// One runtime node per definition: a second call throws until ClearInstance resets the
	// reference.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double2_Double div_Double2_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double2_Double();
		TypedNodeInstance = div_Double2_Double;
		return div_Double2_Double as N;
	}
	// Type test against Div_Double2_Double; a double3 or double4 runtime node is rejected with
	// ArgumentException.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double2_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double2_Double));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	// Base inputs come first; only when the base returns null are 0 and 1 read as A and B, and
	// other values are shifted down by 2.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
	public Div_Double2_Double()
	{
	}
	// Both references are created empty after the base members, leaving the operands unconnected.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
	}
	// Same five-slot layout as the other classes, with A at 3 and B at 4.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return A;
		case 4:
			return B;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Creates a definition without a runtime node.
	public static Div_Double2_Double __New()
	{
		return new Div_Double2_Double();
	}
}
/// <summary>
/// Three-component counterpart of the previous class: double3 for A and the output, double for B.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Div")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Double3_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>
{
	// double3 source answering local input 0.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>> A;
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> B;
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double3_Double);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double3_Double TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Stores the new runtime node before the cast, so the guard trips on any later call even if
	// the cast returned null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double3_Double div_Double3_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double3_Double();
		TypedNodeInstance = div_Double3_Double;
		return div_Double3_Double as N;
	}
	// Rejects any node that is not a Div_Double3_Double, leaving the current binding intact.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double3_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double3_Double));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	// With the base declining, 0 gives A, 1 gives B, and 2 or higher is reduced by 2 before null
	// is returned.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
	public Div_Double3_Double()
	{
	}
	// Base setup, then A as a double3 reference and B as a double reference.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
	}
	// Inherited members occupy 0 to 2, so A and B are 3 and 4; index 5 throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return A;
		case 4:
			return B;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	public static Div_Double3_Double __New()
	{
		return new Div_Double3_Double();
	}
}
/// <summary>
/// Four-component counterpart: double4 for A and the output, double for B.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Div")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Double4_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>
{
	// double4 source answering local input 0 and sync member 3.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>> A;
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> B;
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double4_Double);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double4_Double TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Guarded creation of the runtime node; ClearInstance must precede any rebuild.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double4_Double div_Double4_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double4_Double();
		TypedNodeInstance = div_Double4_Double;
		return div_Double4_Double as N;
	}
	// Binding succeeds only for Div_Double4_Double or a subclass.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double4_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double4_Double));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	// Local slots follow the base slots; index 3 after the base declines becomes 1 and returns
	// null.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
	public Div_Double4_Double()
	{
	}
	// B stays a scalar double reference even though A and the output are four-component.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
	}
	// A at 3 and B at 4, matching the rest of this family.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return A;
		case 4:
			return B;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	public static Div_Double4_Double __New()
	{
		return new Div_Double4_Double();
	}
}
/// <summary>
/// Operands are in the reverse order: A is the scalar double and B the double2, while the output
/// stays double2.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Div")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Double_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double2>
{
	// Scalar double source, now at local input 0 and sync member 3.
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> A;
	// double2 source, now at local input 1 and sync member 4.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>> B;
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double2);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double2 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Same single-instance guard; the local variable's name does not include the vector width, but
	// the created type does.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double2 div_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double2();
		TypedNodeInstance = div_Double_Double;
		return div_Double_Double as N;
	}
	// Requires Div_Double_Double2, so a runtime node of the vector-first Div_Double2_Double is
	// rejected.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double2));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	// Index 0 still means A and 1 still means B, so with the reversed types index 0 now yields the
	// scalar input.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
	public Div_Double_Double2()
	{
	}
	// Creates the scalar reference first and the vector reference second, matching the swapped
	// roles.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double2>>();
	}
	// Member positions are unchanged from the vector-first classes, so index 3 is the scalar here.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return A;
		case 4:
			return B;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Returns a new scalar-first definition with no runtime node.
	public static Div_Double_Double2 __New()
	{
		return new Div_Double_Double2();
	}
}
/// <summary>
/// Scalar-first, three-component: A is a double, B a double3, output double3.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Div")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Double_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double3>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> A;
	// double3 source at local input 1 and sync member 4.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>> B;
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double3);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double3 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// A second call throws while a node is bound, whatever N is.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double3 div_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double3();
		TypedNodeInstance = div_Double_Double;
		return div_Double_Double as N;
	}
	// Only Div_Double_Double3 or a subclass binds; anything else throws before TypedNodeInstance
	// changes.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double3));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	// After the base declines, 0 gives the scalar A and 1 the vector B; higher values drop by 2.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
	public Div_Double_Double3()
	{
	}
	// A is a plain double reference and B a double3 reference, both empty at first.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
	}
	// Five slots as in every class here; out-of-range indices throw.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return A;
		case 4:
			return B;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	public static Div_Double_Double3 __New()
	{
		return new Div_Double_Double3();
	}
}
/// <summary>
/// Scalar-first, four-component: A is a double, B a double4, output double4.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Operators.Div")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class Div_Double_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.double4>
{
	public global::FrooxEngine.SyncRef<INodeValueOutput<double>> A;
	// double4 source at local input 1 and sync member 4.
	public global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>> B;
	public override global::System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double4);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double4 TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;
	// Builds and stores the runtime node before the cast, so the guard holds even when the cast
	// returns null.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new global::System.InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double4 div_Double_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double4();
		TypedNodeInstance = div_Double_Double;
		return div_Double_Double as N;
	}
	// Accepts Div_Double_Double4 or a subclass and throws for any other node.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new global::System.ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Div_Double_Double4));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount => base.NodeInputCount + 2;
	// Same two-slot local scheme: 0 is A, 1 is B, and e.g. 2 becomes 0 for the caller's next
	// lookup.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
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
	public Div_Double_Double4()
	{
	}
	// Base members first, then the scalar A and vector B references.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<INodeValueOutput<double>>();
		B = new global::FrooxEngine.SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
	}
	// A at 3 and B at 4; any other index beyond the inherited three throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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
			return A;
		case 4:
			return B;
		default:
			throw new global::System.ArgumentOutOfRangeException();
		}
	}
	// Static factory for a fresh, unbound scalar-first definition.
	public static Div_Double_Double4 __New()
	{
		return new Div_Double_Double4();
	}
}
