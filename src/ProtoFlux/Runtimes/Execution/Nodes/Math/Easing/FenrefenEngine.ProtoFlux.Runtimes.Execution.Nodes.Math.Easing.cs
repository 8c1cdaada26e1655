/*
 * Wraps runtime easing nodes from the ProtoFlux execution library as engine components, with one
 * class per curve and number type (float or double). Each class holds a typed reference to at most
 * one runtime node. Instantiate creates that node, AssociateInstanceInternal attaches an existing
 * one, and ClearInstance drops it so that Instantiate can run again. Inputs are sync references:
 * every class has Time, and the rebound pair also has ReboundAmplitude. They are reached two ways:
 * by input index, counted after the base class's own inputs, and by sync-member index, counted
 * after the three base fields persistent, updateOrder and EnabledField. InitializeSyncMembers
 * creates those references, so it must run before they are read.
 */
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.Easing;

/// <summary>
/// Float is the only quadratic variant in this set. It has the single Time input, so its input
/// count is one above the base and its sync members stop at index 3.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutQuadratic")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutQuadraticFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float >
{
	// Created in InitializeSyncMembers, so it is null until that runs. It is answered both as
	// local input 0 in GetInputInternal and as sync member 3 in GetSyncMember.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Time;
	// Names the runtime type this component stands for, which is the same type Instantiate creates
	// and AssociateInstanceInternal accepts.
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticFloat);
	// The private setter means only Instantiate, AssociateInstanceInternal and ClearInstance
	// change which runtime node is held.
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticFloat TypedNodeInstance { get; private set; }
	// Untyped view of TypedNodeInstance, so it is null whenever no runtime node is attached, for
	// example right after __New or ClearInstance.
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	// One-shot creation: a second call without ClearInstance in between throws. The node is stored
	// before the cast, so if N is not a type the node converts to, the caller receives null while
	// TypedNodeInstance is still set.
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticFloat obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticFloat();
		TypedNodeInstance = obj;
		return obj as N;
	}
	// Attaches an existing runtime node instead of creating one. Unlike Instantiate, it does not
	// check for a node already held and simply replaces it. A node of any other type, or null
	// (which fails the type pattern), raises ArgumentException and leaves the current instance as
	// it was.
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuadraticFloat));
	}
	public override void ClearInstance()
	{
		// Only the reference is dropped; nothing is done to the runtime node itself, and
		// Instantiate is allowed again afterwards.
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// The one added input is Time; this count must stay equal to the number of local
			// indices GetInputInternal answers.
			return base.NodeInputCount + 1;
		}
	}
	// Resolves a flat input index shared with the base class. The base sees the index first
	// through the ref parameter, and a non-null result means the input belongs to it. Otherwise
	// the remaining index is local: 0 is Time.
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Time;
		}
		// Any higher remaining index is lowered by this class's one input before null is returned,
		// so counting can continue past it; a remaining index of 2 comes back as 1.
		index--;
		return null;
	}
	public override string NodeName => "Ease-In/Out Quadratic";
	// Base members are created before Time, so a base setup never sees this class's field
	// half-built.
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		// Fixed order: 0 to 2 are the base fields and 3 is Time. Any other index, such as 4 or -1,
		// throws ArgumentOutOfRangeException.
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Static factory returning a component with no runtime node; Instantiate or
	// AssociateInstanceInternal must follow before NodeInstance is non-null.
	public static EaseInOutQuadraticFloat __New()
	{
		return new EaseInOutQuadraticFloat();
	}
}

/// <summary>
/// Shares its grouping key with EaseInOutQuarticFloat below. The two differ only in using double
/// instead of float for Time and for the base class's value type argument.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutQuartic")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutQuarticDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double >
{
	// Carries double values, so it pairs with double-typed node outputs rather than float ones.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Time;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticDouble);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticDouble TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Thrown while TypedNodeInstance is non-null, which includes a node attached through
			// AssociateInstanceInternal, not only one created here.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticDouble obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticDouble();
		TypedNodeInstance = obj;
		return obj as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// The message embeds the expected runtime type, which identifies the quartic double node
		// when a node of the wrong type is passed.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticDouble));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Time;
		}
		// Same local layout as the other single-input classes: only remaining index 0 maps here,
		// and the index is reduced by one otherwise.
		index--;
		return null;
	}
	public override string NodeName => "Ease-In/Out Quartic";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static EaseInOutQuarticDouble __New()
	{
		return new EaseInOutQuarticDouble();
	}
}

/// <summary>
/// Float counterpart of the quartic double class, with the same grouping key, display name and
/// member layout.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutQuartic")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutQuarticFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float >
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Time;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticFloat);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticFloat TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticFloat obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticFloat();
		TypedNodeInstance = obj;
		return obj as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		// Reached for a runtime node of the double variant as well, since the type test is exact
		// and does not convert between float and double nodes.
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuarticFloat));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Time;
		}
		index--;
		return null;
	}
	public override string NodeName => "Ease-In/Out Quartic";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static EaseInOutQuarticFloat __New()
	{
		return new EaseInOutQuarticFloat();
	}
}

/// <summary>
/// Quintic double variant; its grouping key pairs it with EaseInOutQuinticFloat, and its structure
/// matches the quartic classes member for member.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutQuintic")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutQuinticDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double >
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Time;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticDouble);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticDouble TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Calling Instantiate twice on the same component fails here even when the first
			// result was discarded, because the stored reference is what is checked.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticDouble obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticDouble();
		TypedNodeInstance = obj;
		return obj as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticDouble));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Time;
		}
		index--;
		return null;
	}
	public override string NodeName => "Ease-In/Out Quintic";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Time is replaced by a new, unlinked reference each time this runs, so any link it held
		// before is not kept by this method.
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static EaseInOutQuinticDouble __New()
	{
		return new EaseInOutQuinticDouble();
	}
}

/// <summary>
/// Float quintic variant with one Time input and the same four sync members as the other
/// single-input classes.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutQuintic")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutQuinticFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float >
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Time;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticFloat);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticFloat TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticFloat obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticFloat();
		TypedNodeInstance = obj;
		return obj as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutQuinticFloat));
	}
	public override void ClearInstance()
	{
		// After this, both NodeInstance and TypedNodeInstance read null until a node is created or
		// attached again.
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Time;
		}
		index--;
		return null;
	}
	public override string NodeName => "Ease-In/Out Quintic";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static EaseInOutQuinticFloat __New()
	{
		return new EaseInOutQuinticFloat();
	}
}

/// <summary>
/// Rebound classes take a second input, ReboundAmplitude, so their input count grows by two and
/// their sync members run to index 4.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutRebound")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutReboundDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double >
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Time;
	// Second local input and sync member 4; like Time, it is null until InitializeSyncMembers
	// creates it.
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> ReboundAmplitude;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundDouble);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundDouble TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundDouble obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundDouble();
		TypedNodeInstance = obj;
		return obj as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundDouble));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// Two local inputs, Time and ReboundAmplitude, matching the two cases GetInputInternal
			// answers after the base.
			return base.NodeInputCount + 2;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		// Remaining index 0 is Time and 1 is ReboundAmplitude. The order here must match the order
		// of members in GetSyncMember, or the same index would mean different fields in the two
		// lookups.
		switch (index)
		{
		case 0:
			return Time;
		case 1:
			return ReboundAmplitude;
		default:
			// Both local inputs are skipped at once. A remaining index of 5 becomes 3, and null is
			// returned.
			index -= 2;
			return null;
		}
	}
	public override string NodeName => "Ease- In/Out Rebound";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		// Time is created before ReboundAmplitude, the same order in which both lookups list them.
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
		ReboundAmplitude = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			4 => ReboundAmplitude, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static EaseInOutReboundDouble __New()
	{
		return new EaseInOutReboundDouble();
	}
}

/// <summary>
/// Float counterpart of the double rebound class; its members use float references but keep
/// identical indices.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutRebound")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutReboundFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float >
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Time;
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> ReboundAmplitude;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundFloat);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundFloat TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundFloat obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundFloat();
		TypedNodeInstance = obj;
		return obj as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundFloat typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutReboundFloat));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// The two local inputs are added to the base count, so with no base inputs this would
			// report 2.
			return base.NodeInputCount + 2;
		}
	}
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
			return Time;
		case 1:
			return ReboundAmplitude;
		default:
			// A remaining index of 2, the first index past both local inputs, becomes 0 before
			// null is returned.
			index -= 2;
			return null;
		}
	}
	public override string NodeName => "Ease- In/Out Rebound";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
		ReboundAmplitude = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			4 => ReboundAmplitude, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static EaseInOutReboundFloat __New()
	{
		return new EaseInOutReboundFloat();
	}
}

/// <summary>
/// Sine double variant, back to the single Time input; its grouping key pairs it with
/// EaseInOutSineFloat.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutSine")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutSineDouble : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double >
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>> Time;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineDouble);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineDouble TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			// Guards against replacing a live runtime node by accident; ClearInstance must run
			// first for a fresh node.
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineDouble obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineDouble();
		TypedNodeInstance = obj;
		return obj as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineDouble typedNodeInstance)
		{
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineDouble));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			return base.NodeInputCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Time;
		}
		index--;
		// Reduces the remaining index by one for the single Time input, the same step the
		// quadratic, quartic and quintic classes take.
		return null;
	}
	public override string NodeName => "Ease-In/Out Sine";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<double>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	public static EaseInOutSineDouble __New()
	{
		return new EaseInOutSineDouble();
	}
}

/// <summary>
/// Float sine variant. It ends the set and, like the others, only keeps and exposes its runtime
/// node and inputs.
/// </summary>
[global::FrooxEngine.GroupingAttribute("Core.Math.Easing.InOutSine")]
[global::FrooxEngine.CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Easing" })]
public class EaseInOutSineFloat : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float >
{
	public global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>> Time;
	public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineFloat);
	public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineFloat TypedNodeInstance { get; private set; }
	public override global::ProtoFlux.Core.INode NodeInstance
	{
		get
		{
			return TypedNodeInstance;
		}
	}
	public override N Instantiate<N>()
	{
		if (TypedNodeInstance != null)
		{
			throw new InvalidOperationException("Node has already been instantiated");
		}
		global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineFloat obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineFloat();
		TypedNodeInstance = obj;
		return obj as N;
	}
	protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
	{
		if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineFloat typedNodeInstance)
		{
			// Replaces any node already held without the check Instantiate performs, so attaching
			// twice keeps only the second node.
			TypedNodeInstance = typedNodeInstance;
			return;
		}
		throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Easing.EaseInOutSineFloat));
	}
	public override void ClearInstance()
	{
		TypedNodeInstance = null;
	}
	public override int NodeInputCount
	{
		get
		{
			// The count stays one above the base, matching the single Time case in
			// GetInputInternal.
			return base.NodeInputCount + 1;
		}
	}
	protected override global::FrooxEngine.ISyncRef GetInputInternal(ref int index)
	{
		global::FrooxEngine.ISyncRef inputInternal = base.GetInputInternal(ref index);
		if (inputInternal != null)
		{
			return inputInternal;
		}
		if (index == 0)
		{
			return Time;
		}
		index--;
		return null;
	}
	public override string NodeName => "Ease-In/Out Sine";
	protected override void InitializeSyncMembers()
	{
		base.InitializeSyncMembers();
		Time = new global::FrooxEngine.SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<float>>();
	}
	public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
	{
		return index switch
		{
			0 => base.persistent, 
			1 => base.updateOrder, 
			2 => base.EnabledField, 
			3 => Time, 
			_ => throw new ArgumentOutOfRangeException(), 
		};
	}
	// Returns a component whose Time is created only when InitializeSyncMembers runs, which this
	// factory does not call itself.
	public static EaseInOutSineFloat __New()
	{
		return new EaseInOutSineFloat();
	}
}
