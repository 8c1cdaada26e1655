/*
 * These classes wrap ProtoFlux runtime math nodes as synchronized components: three Repeat01 nodes
 * over float2, float3 and float4, and six RoundToInt nodes over double, double2, double3, double4,
 * float and float2. Each class holds one input reference. Each pairs with exactly one runtime node
 * class of the same name, which it either creates through Instantiate or adopts through
 * AssociateInstanceInternal, and ClearInstance drops it again. The input is reached through an
 * index chain: the base class is asked first, then this class claims the next slot. GetSyncMember
 * lists the base class's three members followed by the input at index 3.
 */
using System;
using System.Runtime.CompilerServices;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using ProtoFlux.Core;
using ProtoFlux.Nodes.FrooxEngine.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Repeat01 for float2, where the runtime node and the output both use float2. The other two
/// Repeat01 classes follow the same pattern with only the vector width changed.
/// </summary>
[GroupingAttribute("Core.Math.Repeat01")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Repeat01_Float2 : ValueFunctionNode<ExecutionContext, float2>
{
	// The single input link. It points at another node's float2 output and is created in
	// InitializeSyncMembers, not here.
	public SyncRef<INodeValueOutput<float2>> Value;

	// The global:: prefix is required. Inside this namespace, a bare ProtoFlux would resolve to
	// FrooxEngine.ProtoFlux, and the runtime class also has the same simple name as this one.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float2);

	// The runtime node paired with this component. It stays null until Instantiate or
	// AssociateInstanceInternal sets it, and ClearInstance sets it back to null.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float2 TypedNodeInstance { get; private set; }

	// Exposes the same instance as TypedNodeInstance through the untyped interface, so it is null
	// whenever that property is.
	public override INode NodeInstance => TypedNodeInstance;

	// Creates the runtime node at most once per pairing. A second call without ClearInstance in
	// between throws InvalidOperationException.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float2 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float2();
		// The new node is stored before the cast below. If that cast fails, the component still
		// counts as instantiated.
		TypedNodeInstance = val;
		// The as cast returns null when N is not compatible with the runtime type, for example
		// when N is an unrelated node class. In that case the caller receives null even though the
		// node was created.
		return val as N;
	}

	// Adopts a runtime node built elsewhere. Unlike Instantiate, it does not check for an existing
	// instance and replaces whatever was stored.
	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float2 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float2;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		// Reached for both a null node and a node of another type, since the as cast yields null
		// in both cases.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float2)?.ToString());
	}

	// Drops only the reference, which lets Instantiate run again. The runtime node itself is not
	// touched here.
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds exactly one slot to the base count. This must stay in step with GetInputInternal, which
	// answers for one index.
	public override int NodeInputCount => base.NodeInputCount + 1;

	// Walks a shared index. The base class answers first, and if it returns null the index is left
	// relative to the slots after the base's inputs.
	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Index 0 at this point is the first slot after the base's inputs, which here is the only
		// input of this class.
		if (index == 0)
		{
			return Value;
		}
		// Removes this class's one slot from the index before returning null. For example, if
		// index 2 arrives here, the method returns null and leaves index at 1 for whatever is
		// asked next.
		index -= 1;
		return null;
	}

	public override string NodeName => "Repeat 01";

	public Repeat01_Float2()
	{
	}

	// The base members are initialized first, then the input link is created. GetSyncMember(3)
	// returns null until this has run.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<float2>>();
	}

	// Fixed member order: 0 persistent, 1 updateOrder, 2 EnabledField, 3 the input. Any other
	// index, including negative ones, throws ArgumentOutOfRangeException.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Static factory that does exactly what the parameterless constructor does.
	public static Repeat01_Float2 __New()
	{
		return new Repeat01_Float2();
	}
}
/// <summary>
/// Same pattern as Repeat01_Float2, but every type is the float3 variant.
/// </summary>
[GroupingAttribute("Core.Math.Repeat01")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Repeat01_Float3 : ValueFunctionNode<ExecutionContext, float3>
{
	// The float3 input link, exposed at input slot 0 after the base inputs and at sync member
	// index 3.
	public SyncRef<INodeValueOutput<float3>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float3();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float3 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float3;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	// Adds one input slot, matching the single index that GetInputInternal below answers for.
	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Value;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Repeat 01";

	public Repeat01_Float3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<float3>>();
	}

	// The order matches the float2 class, so index 3 always returns this class's input.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Repeat01_Float3 __New()
	{
		return new Repeat01_Float3();
	}
}
/// <summary>
/// Same pattern again with float4, the widest of the three Repeat01 classes here.
/// </summary>
[GroupingAttribute("Core.Math.Repeat01")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Repeat01_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
	// The float4 input link, created in InitializeSyncMembers after the base members.
	public SyncRef<INodeValueOutput<float4>> Value;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float4();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float4 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float4;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Repeat01_Float4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Value;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Repeat 01";

	public Repeat01_Float4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Value = new SyncRef<INodeValueOutput<float4>>();
	}

	// Indices 0 to 2 come from the base class and 3 is Value. Anything else throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Value, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static Repeat01_Float4 __New()
	{
		return new Repeat01_Float4();
	}
}
/// <summary>
/// RoundToInt over a scalar: the input is double and the node output is int. The
/// FeatureUpgradeReplacement attribute links this class to LegacyRoundToInt_Double under the key
/// "NetCore" and the value 0.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyRoundToInt_Double))]
[GroupingAttribute("Core.Math.RoundToInt")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class RoundToInt_Double : ValueFunctionNode<ExecutionContext, int>
{
	// The input link to a double output. Within Instantiate<N>, the name N means the type
	// parameter, which hides this field.
	public SyncRef<INodeValueOutput<double>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	// Inside this method, N is the generic type parameter, so the cast below targets that type and
	// not the field.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			// This N is the field, because GetInputInternal has no type parameter that would hide
			// it.
			return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Round To Int";

	public RoundToInt_Double()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// The input is typed as double even though the node's output is int.
		N = new SyncRef<INodeValueOutput<double>>();
	}

	// Same member order as the Repeat01 classes, with the double input at index 3.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static RoundToInt_Double __New()
	{
		return new RoundToInt_Double();
	}
}
/// <summary>
/// The two-component case: a double2 input and an int2 output. It is linked to
/// LegacyRoundToInt_Double2 in the same way as the scalar class.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyRoundToInt_Double2))]
[GroupingAttribute("Core.Math.RoundToInt")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class RoundToInt_Double2 : ValueFunctionNode<ExecutionContext, int2>
{
	// The double2 input link. The field name N is again hidden by the type parameter inside
	// Instantiate<N>.
	public SyncRef<INodeValueOutput<double2>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double2 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double2();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double2 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double2;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Round To Int";

	public RoundToInt_Double2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double2>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static RoundToInt_Double2 __New()
	{
		return new RoundToInt_Double2();
	}
}
/// <summary>
/// The three-component case, a double3 input and an int3 output, paired with
/// LegacyRoundToInt_Double3 by the attribute.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyRoundToInt_Double3))]
[GroupingAttribute("Core.Math.RoundToInt")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class RoundToInt_Double3 : ValueFunctionNode<ExecutionContext, int3>
{
	// The double3 input link, returned for input slot 0 after the base inputs and for sync member
	// 3.
	public SyncRef<INodeValueOutput<double3>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double3);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double3 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double3 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double3();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double3 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double3;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double3)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Round To Int";

	public RoundToInt_Double3()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double3>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static RoundToInt_Double3 __New()
	{
		return new RoundToInt_Double3();
	}
}
/// <summary>
/// The four-component case, a double4 input and an int4 output, paired with
/// LegacyRoundToInt_Double4.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyRoundToInt_Double4))]
[GroupingAttribute("Core.Math.RoundToInt")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class RoundToInt_Double4 : ValueFunctionNode<ExecutionContext, int4>
{
	// The double4 input link, created in InitializeSyncMembers after the base members.
	public SyncRef<INodeValueOutput<double4>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double4);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double4 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double4 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double4();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double4 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double4;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Double4)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Round To Int";

	public RoundToInt_Double4()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<double4>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static RoundToInt_Double4 __New()
	{
		return new RoundToInt_Double4();
	}
}
/// <summary>
/// The float counterpart of RoundToInt_Double: a float input and an int output, paired with
/// LegacyRoundToInt_Float.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyRoundToInt_Float))]
[GroupingAttribute("Core.Math.RoundToInt")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class RoundToInt_Float : ValueFunctionNode<ExecutionContext, int>
{
	// The float input link. The same name hiding by the type parameter in Instantiate<N> applies
	// here.
	public SyncRef<INodeValueOutput<float>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Round To Int";

	public RoundToInt_Float()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float>>();
	}

	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	public static RoundToInt_Float __New()
	{
		return new RoundToInt_Float();
	}
}
/// <summary>
/// float2 input and int2 output. This is the last of the RoundToInt classes here, and it is paired
/// with LegacyRoundToInt_Float2.
/// </summary>
[Elements.Data.FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyRoundToInt_Float2))]
[GroupingAttribute("Core.Math.RoundToInt")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class RoundToInt_Float2 : ValueFunctionNode<ExecutionContext, int2>
{
	// The float2 input link, shaped like the Repeat01_Float2 input, but here it feeds a rounding
	// node.
	public SyncRef<INodeValueOutput<float2>> N;

	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float2);

	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float2 TypedNodeInstance { get; private set; }

	public override INode NodeInstance => TypedNodeInstance;

	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float2 val = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float2();
		TypedNodeInstance = val;
		return val as N;
	}

	protected override void AssociateInstanceInternal(INode node)
	{
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float2 val = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float2;
		if (val != null)
		{
			TypedNodeInstance = val;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.RoundToInt_Float2)?.ToString());
	}

	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}

	public override int NodeInputCount => base.NodeInputCount + 1;

	protected override ISyncRef GetInputInternal(ref int index)
	{
		ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return N;
		}
		index -= 1;
		return null;
	}

	public override string NodeName => "Round To Int";

	public RoundToInt_Float2()
	{
	}

	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		N = new SyncRef<INodeValueOutput<float2>>();
	}

	// Index 3 returns the float2 input, indices 0 to 2 return the base members, and any other
	// index throws.
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return (index) switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => N, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}

	// Equivalent to calling the parameterless constructor directly.
	public static RoundToInt_Float2 __New()
	{
		return new RoundToInt_Float2();
	}
}
