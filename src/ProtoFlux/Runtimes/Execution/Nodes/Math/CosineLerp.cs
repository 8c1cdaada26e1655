/*
 * Defines seven synced wrapper components, one for each of double2, double3, double4, float,
 * float2, float3 and float4. Each binds to the runtime node class of the same name in the global
 * ProtoFlux.Runtimes namespace. Every variant takes inputs A and B of its own value type plus a
 * Lerp input, which is float in all seven, including the double variants. The held runtime
 * instance is set by Instantiate or AssociateInstanceInternal and released by ClearInstance, which
 * must run before Instantiate can succeed again. Inputs are numbered after the inherited ones and
 * sync members after the three inherited members, so both numberings follow the field order A, B,
 * Lerp.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Shares one Grouping key and one Category path with the other six variants in this file.
/// </summary>
[Grouping("Core.Math.CosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CosineLerp_Double2 : ValueFunctionNode<ExecutionContext, double2>
{
	public SyncRef<INodeValueOutput<double2>> A;

	public SyncRef<INodeValueOutput<double2>> B;

	// Lerp is float although A and B carry double2, so the output connected to it must be an
	// INodeValueOutput<float>.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double2 cosineLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double2();
		TypedNodeInstance = cosineLerp_Double;
		// The instance is kept even if the as-cast returns null for a mismatched N.
		return cosineLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Only an exact runtime type match is accepted. A match replaces any held instance without
		// the already-instantiated check that Instantiate makes, while a mismatch throws and
		// leaves the held instance as it was.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double2));
	}

	public override void ClearInstance()
	{
		// Resetting to null is what lets Instantiate be called on this wrapper again.
		TypedNodeInstance = null;
	}

	// The added 3 must stay equal to the number of cases GetInputInternal answers after the base
	// lookup.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// The base resolves its own inputs first through the same ref index.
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
		case 2:
			return Lerp;
		default:
			// Worked example with a base that resolves nothing: index 1 returns B, while index 4
			// falls through, leaves index at 1 and returns null for the caller to continue from.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Cosine Lerp";

	public CosineLerp_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Base members are created before the three refs; until this runs, A, B and Lerp are null.
		A = new SyncRef<INodeValueOutput<double2>>();
		B = new SyncRef<INodeValueOutput<double2>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Slots 0 to 2 are the inherited members and 3 to 5 follow the field order. Index 6 or any
		// negative index throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory using the parameterless constructor; the result holds no runtime node until
	// Instantiate or association runs.
	public static CosineLerp_Double2 __New()
	{
		return new CosineLerp_Double2();
	}
}
/// <summary>
/// Same layout as the double2 variant, with A and B widened to double3.
/// </summary>
[Grouping("Core.Math.CosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CosineLerp_Double3 : ValueFunctionNode<ExecutionContext, double3>
{
	public SyncRef<INodeValueOutput<double3>> A;

	public SyncRef<INodeValueOutput<double3>> B;

	// Lerp stays float here too, independent of the double3 value type.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Instantiate is single-shot per wrapper until ClearInstance resets TypedNodeInstance.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double3 cosineLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double3();
		TypedNodeInstance = cosineLerp_Double;
		return cosineLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// A node of any other runtime type, including another CosineLerp variant, throws
		// ArgumentException.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double3));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// A non-null result means the index fell inside the inherited inputs and is returned
		// unchanged.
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
		case 2:
			return Lerp;
		default:
			// Subtracting this class's three inputs keeps the shared ref index relative for
			// whatever resolves after it.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Cosine Lerp";

	public CosineLerp_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The refs start empty; connections are made later through these fields.
		A = new SyncRef<INodeValueOutput<double3>>();
		B = new SyncRef<INodeValueOutput<double3>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Adding an input means adding both a case here at index 6 and a case in GetInputInternal.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new, unbound wrapper.
	public static CosineLerp_Double3 __New()
	{
		return new CosineLerp_Double3();
	}
}
/// <summary>
/// The double4 member of the group, still driven by a float Lerp.
/// </summary>
[Grouping("Core.Math.CosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CosineLerp_Double4 : ValueFunctionNode<ExecutionContext, double4>
{
	public SyncRef<INodeValueOutput<double4>> A;

	public SyncRef<INodeValueOutput<double4>> B;

	// A float blend factor against double4 endpoints.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Throws rather than overwrite a live runtime node.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double4 cosineLerp_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double4();
		TypedNodeInstance = cosineLerp_Double;
		return cosineLerp_Double as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The message names the expected runtime type to make a wrong association easy to trace.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Double4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Base inputs plus A, B and Lerp.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		switch (index)
		{
		// Order here, A then B then Lerp, must match the sync member order 3, 4, 5.
		case 0:
			return A;
		case 1:
			return B;
		case 2:
			return Lerp;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Cosine Lerp";

	public CosineLerp_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Runs after the base initialization so the inherited members exist first.
		A = new SyncRef<INodeValueOutput<double4>>();
		B = new SyncRef<INodeValueOutput<double4>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Indices outside 0 to 5 throw instead of returning null.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// No runtime node is attached to the returned wrapper.
	public static CosineLerp_Double4 __New()
	{
		return new CosineLerp_Double4();
	}
}
/// <summary>
/// Scalar variant of the group.
/// </summary>
[Grouping("Core.Math.CosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CosineLerp_Float : ValueFunctionNode<ExecutionContext, float>
{
	public SyncRef<INodeValueOutput<float>> A;

	public SyncRef<INodeValueOutput<float>> B;

	// In this variant all three inputs share the float type, so A, B and Lerp accept the same kind
	// of output.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		// Repeated instantiation is refused until the held node is cleared.
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float cosineLerp_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float();
		TypedNodeInstance = cosineLerp_Float;
		return cosineLerp_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Pattern match both checks the type and gives the typed reference that is stored.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float));
	}

	public override void ClearInstance()
	{
		// Clears only the reference; the runtime node object itself is not touched here.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Example with no base inputs: index 0 gives A, index 2 gives Lerp, and index 3 becomes 0
		// and yields null.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		case 2:
			return Lerp;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Cosine Lerp";

	public CosineLerp_Float()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Three separate refs, one for each input slot.
		A = new SyncRef<INodeValueOutput<float>>();
		B = new SyncRef<INodeValueOutput<float>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Members 0 to 2 are inherited, and members 3 to 5 are this class's inputs.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a fresh unbound float wrapper.
	public static CosineLerp_Float __New()
	{
		return new CosineLerp_Float();
	}
}
/// <summary>
/// Two-component float variant.
/// </summary>
[Grouping("Core.Math.CosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CosineLerp_Float2 : ValueFunctionNode<ExecutionContext, float2>
{
	public SyncRef<INodeValueOutput<float2>> A;

	public SyncRef<INodeValueOutput<float2>> B;

	// Lerp is a single float shared by both components rather than a float2.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float2 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// A second call without clearing fails here before any node is created.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float2 cosineLerp_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float2();
		TypedNodeInstance = cosineLerp_Float;
		return cosineLerp_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float2 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The wrong type is rejected with ArgumentException, and the held instance stays as it
		// was.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float2));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Must stay in step with GetInputInternal and the three fields it returns.
	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		// Inherited inputs take the lowest indices.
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
		case 2:
			return Lerp;
		default:
			// Out-of-range indices shift by 3 instead of throwing, unlike GetSyncMember.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Cosine Lerp";

	public CosineLerp_Float2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// A and B are refs to float2 outputs.
		A = new SyncRef<INodeValueOutput<float2>>();
		B = new SyncRef<INodeValueOutput<float2>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// The same fixed slot layout as every other variant in this file.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Creates an unbound float2 wrapper.
	public static CosineLerp_Float2 __New()
	{
		return new CosineLerp_Float2();
	}
}
/// <summary>
/// Three-component float variant.
/// </summary>
[Grouping("Core.Math.CosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CosineLerp_Float3 : ValueFunctionNode<ExecutionContext, float3>
{
	public SyncRef<INodeValueOutput<float3>> A;

	public SyncRef<INodeValueOutput<float3>> B;

	// Lerp is again a scalar float, not a float3.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float3 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Only one runtime node may be held at a time.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float3 cosineLerp_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float3();
		TypedNodeInstance = cosineLerp_Float;
		return cosineLerp_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		// Accepts an existing runtime node of exactly this variant.
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float3 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float3));
	}

	public override void ClearInstance()
	{
		// After this, NodeInstance returns null until a new instance is set.
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 3;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Cases 0 to 2 map to A, B and Lerp in declaration order.
		switch (index)
		{
		case 0:
			return A;
		case 1:
			return B;
		case 2:
			return Lerp;
		default:
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Cosine Lerp";

	public CosineLerp_Float3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Created after the base members so inherited slots stay at 0 to 2.
		A = new SyncRef<INodeValueOutput<float3>>();
		B = new SyncRef<INodeValueOutput<float3>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Index 3 is A, 4 is B and 5 is Lerp; anything else throws.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns an unbound float3 wrapper.
	public static CosineLerp_Float3 __New()
	{
		return new CosineLerp_Float3();
	}
}
/// <summary>
/// Four-component float variant and the last in the group.
/// </summary>
[Grouping("Core.Math.CosineLerp")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class CosineLerp_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
	public SyncRef<INodeValueOutput<float4>> A;

	public SyncRef<INodeValueOutput<float4>> B;

	// A scalar float blend input against float4 endpoints.
	public SyncRef<INodeValueOutput<float>> Lerp;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float4 TypedNodeInstance { get; private set; }

	public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Refuses to instantiate over an existing node.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float4 cosineLerp_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float4();
		TypedNodeInstance = cosineLerp_Float;
		return cosineLerp_Float as N;
	}

	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float4 typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// A mismatched node type throws ArgumentException.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CosineLerp_Float4));
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Three inputs on top of the inherited count, matching the three cases below.
	public override int NodeInputCount => base.NodeInputCount + 3;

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
		case 2:
			return Lerp;
		default:
			// On a miss the index is left relative to the inputs after this class.
			index -= 3;
			return null;
		}
	}

	public override string NodeName => "Cosine Lerp";

	public CosineLerp_Float4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The three refs are created only after base initialization.
		A = new SyncRef<INodeValueOutput<float4>>();
		B = new SyncRef<INodeValueOutput<float4>>();
		Lerp = new SyncRef<INodeValueOutput<float>>();
	}

	public override ISyncMember GetSyncMember(int index)
	{
		// Inherited members fill slots 0 to 2, and this class's inputs fill 3 to 5.
		return index switch
		{
			0 => persistent, 
			1 => updateOrder, 
			2 => EnabledField, 
			3 => A, 
			4 => B, 
			5 => Lerp, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Returns a new float4 wrapper with no runtime node attached.
	public static CosineLerp_Float4 __New()
	{
		return new CosineLerp_Float4();
	}
}
