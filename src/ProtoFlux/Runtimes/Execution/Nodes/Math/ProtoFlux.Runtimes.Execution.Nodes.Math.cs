/*
 * Wraps runtime math nodes from ProtoFlux.Runtimes.Execution.Nodes.Math as FrooxEngine components,
 * one wrapper per value type. AvgMulti_Float4 takes a list of float4 inputs, and the two-input Avg
 * wrappers cover color, colorX, double, double2, double3, double4, float and float2. Each wrapper
 * holds at most one typed runtime node, either created by Instantiate or bound from outside by
 * AssociateInstanceInternal, and ClearInstance drops it. Inputs are references to other nodes'
 * value outputs, found by an index that the base class gets to consume first. GetSyncMember maps
 * fixed indices to the inherited persistent, updateOrder and EnabledField members, followed by the
 * class's own inputs.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Wraps the runtime AvgMulti_Float4 node, whose inputs come from one list of float4 outputs
/// instead of fixed A and B slots. It sits in its own Core.Math.AvgMulti grouping while still
/// reporting the node name Avg.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.AvgMulti")]
public class AvgMulti_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
	// Each entry references another node's float4 output. This is the only input list the class
	// adds, and it sits at list index 0 after the base lists.
	public SyncRefList<INodeValueOutput<float4>> Operands;

	// Null until Instantiate or AssociateInstanceInternal sets it, and null again after
	// ClearInstance. The private setter means only this class's own methods can change it.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float4 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float4);

	// Returns the same object through the untyped INode interface, so it is null whenever
	// TypedNodeInstance is.
	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A wrapper owns at most one runtime node, so a second call throws instead of replacing
		// the first. ClearInstance has to run before instantiating again.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float4();
		TypedNodeInstance = typedNodeInstance;
		// The as cast yields null when N is not a type the new node converts to. TypedNodeInstance
		// stays set in that case, so a later Instantiate still throws.
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Binds a node built elsewhere and, unlike Instantiate, replaces any node already held
		// without complaint. A node of any other type throws ArgumentException and leaves the
		// previous instance in place.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.AvgMulti_Float4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one list to the base count. This must stay in step with the single index that
	// GetInputListInternal answers for.
	public override int NodeInputListCount => base.NodeInputListCount + 1;

	protected override ISyncList GetInputListInternal(ref int index)
	{
		// The base class gets the first chance at the index. A non-null result means the index
		// fell inside the base's own lists.
		ISyncList inputListInternal = base.GetInputListInternal(ref index);
		if (inputListInternal != null)
		{
			return inputListInternal;
		}
		// After a base miss, index is read as counting from this class's first list, so 0 is
		// Operands.
		if (index == 0)
		{
			return Operands;
		}
		// On a miss the index is lowered by this level's one list before returning null. For
		// example, a remaining index of 2 leaves 1 for whatever code continues the lookup.
		index--;
		return null;
	}

	public override string NodeName => "Avg";

	// The base members are set up before Operands is created. Until this runs, Operands is null,
	// so GetSyncMember and GetInputListInternal would return null for it.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Operands = new SyncRefList<INodeValueOutput<float4>>();
	}

	// Indices 0 to 2 are the inherited members and 3 is Operands. Any other index, negative ones
	// included, throws ArgumentOutOfRangeException. Moving a case changes which member every
	// caller that addresses members by index receives.
	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => Operands, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that returns a fresh wrapper with no runtime node attached.
	public static AvgMulti_Float4 __New()
	{
		return new AvgMulti_Float4();
	}
}
/// <summary>
/// Wraps the runtime Avg_Color node with fixed A and B inputs of type color. Unlike Avg_ColorX, it
/// carries a FeatureUpgradeReplacement attribute naming ColorManagement, Color and ColorX;
/// otherwise the two have the same member layout.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Avg")]
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
public class Avg_Color : ValueFunctionNode<ExecutionContext, color>
{
	// First operand, a reference to another node's color output: input index 0 after the base
	// inputs and sync member index 3.
	public SyncRef<INodeValueOutput<color>> A;

	// Second operand: input index 1 after the base inputs and sync member index 4.
	public SyncRef<INodeValueOutput<color>> B;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Color TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Color);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Same single-ownership rule as in AvgMulti_Float4: call ClearInstance first to
			// rebuild the runtime node.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Color typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Color();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The message names the expected runtime Avg_Color type, not the type that was actually
		// passed in.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Color)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The two added inputs, A and B, must match the two cases that GetInputInternal answers for.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Traced example: if the base returns null and leaves index 1, B is returned. If it leaves
		// 3, index becomes 1 and null is returned so the next level can continue.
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

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<color>>();
		B = new SyncRef<INodeValueOutput<color>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Uses the same fixed order as the other wrappers, with A at 3 and B at 4; index 5 throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Avg_Color __New()
	{
		return new Avg_Color();
	}
}
/// <summary>
/// Same layout as Avg_Color but over colorX values and without the upgrade attribute. NodeType
/// reports a different runtime type for each.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Avg")]
public class Avg_ColorX : ValueFunctionNode<ExecutionContext, colorX>
{
	public SyncRef<INodeValueOutput<colorX>> A;

	public SyncRef<INodeValueOutput<colorX>> B;

	// Typed view of the runtime node; NodeInstance hands out the same reference as INode.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_ColorX TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_ColorX);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws even when the held node came from AssociateInstanceInternal rather than an
			// earlier Instantiate.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_ColorX typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_ColorX();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Rejects an Avg_Color runtime node too, since the is check requires exactly Avg_ColorX or
		// a subtype.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_ColorX)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// The base class resolves its own inputs first, and only a null from it lets A or B be chosen.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
			// Index 2 at this level comes out as 0, so the amount consumed here equals the 2 added
			// in NodeInputCount.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		// A and B are created after the base members, and reading them before this runs yields
		// null.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<colorX>>();
		B = new SyncRef<INodeValueOutput<colorX>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Factory that builds an empty wrapper; the runtime node is attached later through Instantiate
	// or AssociateInstanceInternal.
	public static Avg_ColorX __New()
	{
		return new Avg_ColorX();
	}
}
/// <summary>
/// Wraps the runtime Avg_Double node, whose A and B inputs reference double outputs. The structure
/// matches the color wrappers above.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Avg")]
public class Avg_Double : ValueFunctionNode<ExecutionContext, double>
{
	// Input 0 of this level, exposed by GetSyncMember at index 3.
	public SyncRef<INodeValueOutput<double>> A;

	public SyncRef<INodeValueOutput<double>> B;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// A held instance blocks creation; only ClearInstance or a fresh wrapper allows a new
		// runtime node.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Accepts only the runtime Avg_Double type; any other node type throws without changing
		// TypedNodeInstance.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double)}");
	}

	public override void ClearInstance()
	{
		// Only drops the reference; the A and B fields and their links are untouched.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// After the base lookup misses, 0 gives A and 1 gives B; anything else is shifted down by
		// 2 and reported as a miss.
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

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double>>();
		B = new SyncRef<INodeValueOutput<double>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Out-of-range indices throw rather than return null, unlike GetInputInternal, which
		// signals a miss with null.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Avg_Double __New()
	{
		return new Avg_Double();
	}
}
/// <summary>
/// Wraps the runtime Avg_Double2 node over double2 inputs A and B.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Avg")]
public class Avg_Double2 : ValueFunctionNode<ExecutionContext, double2>
{
	// Reference to the double2 output feeding the first operand slot.
	public SyncRef<INodeValueOutput<double2>> A;

	public SyncRef<INodeValueOutput<double2>> B;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double2 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double2);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// The runtime node is created here and stored before the cast, so the wrapper holds it
		// even if the returned value is null.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// The reported count grows by exactly the two slots this class adds.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
			// Example: a leftover index of 4 becomes 2 and returns null.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Both references start unlinked when created here.
		A = new SyncRef<INodeValueOutput<double2>>();
		B = new SyncRef<INodeValueOutput<double2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Avg_Double2 __New()
	{
		return new Avg_Double2();
	}
}
/// <summary>
/// Wraps the runtime Avg_Double3 node over double3 inputs A and B.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Avg")]
public class Avg_Double3 : ValueFunctionNode<ExecutionContext, double3>
{
	public SyncRef<INodeValueOutput<double3>> A;

	public SyncRef<INodeValueOutput<double3>> B;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double3 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double3);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Creates the runtime counterpart named by NodeType, so NodeInstance and NodeType agree
		// after this call.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double3)}");
	}

	public override void ClearInstance()
	{
		// After this, NodeInstance is null and Instantiate can run again.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 1 maps to B regardless of how many inputs the base class defines, because the base
		// has already consumed its share.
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

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double3>>();
		B = new SyncRef<INodeValueOutput<double3>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The inherited members keep indices 0 to 2 across every wrapper here, so only indices 3
		// and up differ per class.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Avg_Double3 __New()
	{
		return new Avg_Double3();
	}
}
/// <summary>
/// Wraps the runtime Avg_Double4 node over double4 inputs A and B.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Avg")]
public class Avg_Double4 : ValueFunctionNode<ExecutionContext, double4>
{
	public SyncRef<INodeValueOutput<double4>> A;

	// Second operand slot for the double4 variant, at sync member index 4.
	public SyncRef<INodeValueOutput<double4>> B;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double4 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double4);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		// Any previously held node is replaced by a matching one without a check.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Double4)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs come first, then A and B, giving base count plus 2.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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
			// The subtraction lets an outer lookup continue past this level's two inputs.
			index -= 2;
			return null;
		}
	}

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<double4>>();
		B = new SyncRef<INodeValueOutput<double4>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new, uninitialized wrapper.
	public static Avg_Double4 __New()
	{
		return new Avg_Double4();
	}
}
/// <summary>
/// Wraps the runtime Avg_Float node over float inputs A and B.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Avg")]
public class Avg_Float : ValueFunctionNode<ExecutionContext, float>
{
	// Link to the float output used as the first operand.
	public SyncRef<INodeValueOutput<float>> A;

	public SyncRef<INodeValueOutput<float>> B;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// Each call builds a new runtime Avg_Float; the guard above ensures this happens at most
		// once per held instance.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base gets the unadjusted index, and this level only interprets what remains after a
		// base miss.
		ISyncRef inputInternal = base.GetInputInternal(ref index);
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

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		// The base members are initialised first, so indices 0 to 2 exist before A and B are
		// added.
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float>>();
		B = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Example: index 3 returns A, 4 returns B, and 5 throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Avg_Float __New()
	{
		return new Avg_Float();
	}
}
/// <summary>
/// Wraps the runtime Avg_Float2 node over float2 inputs A and B.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Avg")]
public class Avg_Float2 : ValueFunctionNode<ExecutionContext, float2>
{
	public SyncRef<INodeValueOutput<float2>> A;

	// Second float2 operand, resolved as input index 1 at this level.
	public SyncRef<INodeValueOutput<float2>> B;

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float2 TypedNodeInstance { get; private set; }

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float2);

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		// After this assignment, NodeInstance returns the same new Avg_Float2.
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The error names the expected runtime type, Avg_Float2.
		throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Avg_Float2)}");
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// A base miss with a remaining index of 0 gives A, and 1 gives B.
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

	public override string NodeName => "Avg";

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new SyncRef<INodeValueOutput<float2>>();
		B = new SyncRef<INodeValueOutput<float2>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// A and B come last, after the three inherited members.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static constructor helper that returns an Avg_Float2 wrapper with no runtime node attached.
	public static Avg_Float2 __New()
	{
		return new Avg_Float2();
	}
}
