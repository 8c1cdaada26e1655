/*
 * Defines six graph-side wrappers for greater-or-equal nodes, one per operand type. The color,
 * color32 and colorX variants yield bool4, while double2, double3 and double4 yield bool2, bool3
 * and bool4. Every wrapper holds two synced references, A and B, to other nodes' value outputs,
 * and at most one runtime node of the same-named ProtoFlux type. Instantiate creates that node,
 * AssociateInstanceInternal binds one and ClearInstance drops it. Inputs are listed after the base
 * class's inputs, and sync members after three inherited members.
 */
using System;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.FrooxEngine;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Nodes.FrooxEngine;
using Renderite.Shared;
using Elements.Core;
using Elements.Data;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Comparison wrapper for color operands, and the only class in this file with
/// FeatureUpgradeReplacement. That attribute's arguments name the feature ColorManagement, a 0, and
/// the strings Color and ColorX, which match this class's suffix and that of GreaterOrEqual_ColorX
/// below.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[global::FrooxEngine.Grouping("Core.Operators.GreaterOrEqual")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_Color : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool4>
{
	// First operand. Although it carries a color, the node's own result type comes from the base
	// type argument, bool4.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>> B;

	// Runtime type that Instantiate builds and AssociateInstanceInternal accepts; all three must
	// name the same class.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Refuses a second creation while TypedNodeInstance is set. The field is assigned before the
	// as cast, so a null cast result for a mismatched N still blocks later calls.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Type test on the incoming node: a GreaterOrEqual_Color is stored, replacing any current
	// instance, and anything else throws ArgumentException with the expected type in its message.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color)?.ToString());
	}

	// Resetting the field is what lets Instantiate run again.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Example: if the base returns null and leaves index at 1, the switch yields B; if it leaves
	// 3, SetIndexReturnNull receives 3 and this class's count of 2.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => A, 
			1 => B, 
			_ => SetIndexReturnNull(ref index, 2), 
		};
	}

	public override bool? OverrideOverviewMode => true;

	// Short label, the greater-or-equal sign, shared by every class in this file.
	public override string NodeName => "≥";

	public GreaterOrEqual_Color()
	{
	}

	// The base initializer runs first; A and B are created afterwards, so they are null until this
	// returns.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color>>();
	}

	// Indices 0 to 2 are the three inherited members, 3 is A and 4 is B; any other index throws
	// ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color();
	}
}
/// <summary>
/// Wrapper for color32 operands with a bool4 result. It has the same structure as
/// GreaterOrEqual_Color but lacks the FeatureUpgradeReplacement attribute.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.GreaterOrEqual")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_Color32 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool4>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color32>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color32>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color32);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color32 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Same rule as the other variants: a set TypedNodeInstance makes this throw
	// InvalidOperationException until ClearInstance runs.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color32 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color32();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color32 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color32)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Base inputs come first. Only a null base result makes index 0 and 1 name A and B here.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => A, 
			1 => B, 
			_ => SetIndexReturnNull(ref index, 2), 
		};
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	public GreaterOrEqual_Color32()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color32>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.color32>>();
	}

	// Sync member order must match the two fields created in InitializeSyncMembers.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color32 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Color32();
	}
}
/// <summary>
/// Wrapper for colorX operands, the type named by the last string in the attribute on
/// GreaterOrEqual_Color; its result is bool4, as for the other color variants.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.GreaterOrEqual")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_ColorX : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool4>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_ColorX);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_ColorX TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_ColorX typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_ColorX();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Accepts only a GreaterOrEqual_ColorX runtime node; another color variant's node is rejected
	// by this type test.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_ColorX typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_ColorX)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// With the base's count as n, the inputs run from n to n plus 1, and those two slots are A and
	// B.
	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => A, 
			1 => B, 
			_ => SetIndexReturnNull(ref index, 2), 
		};
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	public GreaterOrEqual_ColorX()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.colorX>>();
	}

	// Calling this before InitializeSyncMembers returns null for indices 3 and 4 rather than
	// throwing.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_ColorX __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_ColorX();
	}
}
/// <summary>
/// Wrapper for double2 operands; the result is bool2, the first variant here whose result width is
/// not 4.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.GreaterOrEqual")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_Double2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool2>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double2);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	// Only the first call builds a GreaterOrEqual_Double2 node; later calls throw until
	// ClearInstance runs.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double2 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double2();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// Example: a base null result with index 0 returns A; with index 2 the call goes on to
	// SetIndexReturnNull.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => A, 
			1 => B, 
			_ => SetIndexReturnNull(ref index, 2), 
		};
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	public GreaterOrEqual_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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

	// Creates the wrapper component; the runtime node still needs Instantiate or
	// AssociateInstanceInternal.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double2 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double2();
	}
}
/// <summary>
/// Wrapper for double3 operands with a bool3 result.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.GreaterOrEqual")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_Double3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool3>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double3);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double3 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double3();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// A node of another GreaterOrEqual variant, such as GreaterOrEqual_Double2, fails this test
	// and throws.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => A, 
			1 => B, 
			_ => SetIndexReturnNull(ref index, 2), 
		};
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	public GreaterOrEqual_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double3>>();
	}

	// GetSyncMember(3) returns A and GetSyncMember(4) returns B; index 5 throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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

	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double3 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double3();
	}
}
/// <summary>
/// Wrapper for double4 operands; its bool4 result has the same width as the color variants' result.
/// </summary>
[global::FrooxEngine.Grouping("Core.Operators.GreaterOrEqual")]
[global::FrooxEngine.Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
public class GreaterOrEqual_Double4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool4>
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>> A;

	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>> B;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double4);

	public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double4 typedNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double4();
		TypedNodeInstance = typedNodeInstance;
		return typedNodeInstance as N;
	}

	// Stores the node only if its runtime type is GreaterOrEqual_Double4, without checking for an
	// existing instance.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 2;

	// The shared ref index lets the base consume its slots first; A and B answer only positions 0
	// and 1 of what remains.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		return index switch
		{
			0 => A, 
			1 => B, 
			_ => SetIndexReturnNull(ref index, 2), 
		};
	}

	public override bool? OverrideOverviewMode => true;

	public override string NodeName => "≥";

	public GreaterOrEqual_Double4()
	{
	}

	// Runs after the base initializer; until then, A and B are null both here and in
	// GetSyncMember.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		A = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>>();
		B = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<global::Elements.Core.double4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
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

	// Returns a new wrapper with no runtime node; NodeInstance stays null until a node is created
	// or bound.
	public static global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double4 __New()
	{
		return new global::FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.GreaterOrEqual_Double4();
	}
}
