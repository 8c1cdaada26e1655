/*
 * Declares four ProtoFlux node components, for SphericalHarmonicsL1<T> through
 * SphericalHarmonicsL4<T>. Each takes one SH value input plus float inputs Order0 up to OrderK,
 * where K is the level in the class name, and returns the same SH type it takes in. All four share
 * the node name "ScaleOrders" and one grouping, so they differ only in value type and input count.
 * Each follows the same lifecycle: InitializeSyncMembers creates the references, Instantiate or
 * AssociateInstanceInternal binds the matching runtime node, ClearInstance unbinds it, and
 * GetInputInternal and GetSyncMember map positions to fields.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution;

#pragma warning disable CS1591
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics; 

/// <summary>
/// Level 1 variant, with one SH input and two float inputs, three inputs in all.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics" })]
[Grouping("Core.Math.SH.ScaleOrders")]
[GenericTypes(
    GenericTypesAttribute.Group.FrooxEngine | 
    GenericTypesAttribute.Group.Math | 
    GenericTypesAttribute.Group.System
)]
public class ScaleOrdersSH1<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, SphericalHarmonicsL1<T>>
    where T: unmanaged, IEquatable<T>
{
	// Must be fed an output of SphericalHarmonicsL1<T>, the same type this node returns. Its input
	// position is 0 and its sync member is 3.
	public SyncRef<INodeValueOutput<SphericalHarmonicsL1<T>>> SH;
	// Order0 and Order1 are plain float inputs that do not depend on T, so the same float sources
	// can feed every T.
	public SyncRef<INodeValueOutput<float>> Order0;
	public SyncRef<INodeValueOutput<float>> Order1;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH1<T>);

    // Passes through the runtime node's check for this T.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH1<T>.IsValidGenericType;

    // Hides the base member with the concrete runtime type. Instantiate or
    // AssociateInstanceInternal sets it, and ClearInstance resets it.
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH1<T> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws rather than replace a bound node, so ClearInstance must run before instantiating
        // again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH1<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH1<T>();
        TypedNodeInstance = instance;
        // The `as` cast yields null when N does not fit, even though TypedNodeInstance has already
        // been set.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH1<T> typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH1<T>;
        // Both a null node and a node of another runtime type fall through to the throw below.
        if (typedNodeInstance != null)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH1<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added 3 matches the three cases in GetInputInternal: SH, Order0 and Order1.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Counted from this class's first input: 0 is SH, and 1 and 2 are the orders.
        switch (index)
        {
            case 0:
			return SH;
		case 1:
			return Order0;
		case 2:
			return Order1;
        default:
            // On a miss 3 is subtracted, so a remaining 4 becomes 1 for the caller's next lookup.
            index -= 3;
            return null;
        }
    }
    public override string NodeName => "ScaleOrders";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Runs after base initialisation. Before this, GetSyncMember and GetInputInternal return
        // null for SH and the orders.
        SH = new SyncRef<INodeValueOutput<SphericalHarmonicsL1<T>>>();
		Order0 = new SyncRef<INodeValueOutput<float>>();
		Order1 = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 0–2 are base members, 3 is SH, and 4 and 5 are Order0 and Order1. Position 6
        // or higher, or a negative position, throws.
        switch (index)
        {
        case 0:
            return persistent;
        case 1:
            return updateOrder;
        case 2:
            return EnabledField;
        case 3:
            return SH;
		case 4:
			return Order0;
		case 5:
			return Order1;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Creates an unbound component with its sync members not yet initialised by this call.
    public static ScaleOrdersSH1<T> __New() => new ScaleOrdersSH1<T>();
}

#pragma warning disable CS1591

/// <summary>
/// Level 2 variant, with three order inputs and four inputs in all, laid out like the level 1
/// class.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics" })]
[Grouping("Core.Math.SH.ScaleOrders")]
[GenericTypes(
    GenericTypesAttribute.Group.FrooxEngine | 
    GenericTypesAttribute.Group.Math | 
    GenericTypesAttribute.Group.System
)]
public class ScaleOrdersSH2<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, SphericalHarmonicsL2<T>>
    where T: unmanaged, IEquatable<T>
{
	// Must be fed a SphericalHarmonicsL2<T> output. An L1 or L3 value does not match this
	// reference type.
	public SyncRef<INodeValueOutput<SphericalHarmonicsL2<T>>> SH;
	// Order0 to Order2 take input positions 1 to 3 and sync members 4 to 6.
	public SyncRef<INodeValueOutput<float>> Order0;
	public SyncRef<INodeValueOutput<float>> Order1;
	public SyncRef<INodeValueOutput<float>> Order2;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH2<T>);

    // Passes through the runtime node's check for this T.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH2<T>.IsValidGenericType;

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH2<T> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Same guard as the other variants: a second call without ClearInstance throws.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH2<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH2<T>();
        TypedNodeInstance = instance;
        // Returns null when N does not fit, while keeping the new node bound.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH2<T> typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH2<T>;
        // Accepts only the level 2 runtime node. Null or any other level reaches the
        // ArgumentException.
        if (typedNodeInstance != null)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH2<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added 4 must stay in step with the four cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 4;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Position 0 is SH and 3 is Order2, counted after the base inputs.
        switch (index)
        {
            case 0:
			return SH;
		case 1:
			return Order0;
		case 2:
			return Order1;
		case 3:
			return Order2;
        default:
            // On a miss 4 is subtracted, so 6 becomes 2.
            index -= 4;
            return null;
        }
    }
    public override string NodeName => "ScaleOrders";

    protected override void InitializeSyncMembers()
    {
        // Base members are created first, then SH and the three order references.
        base.InitializeSyncMembers();
        SH = new SyncRef<INodeValueOutput<SphericalHarmonicsL2<T>>>();
		Order0 = new SyncRef<INodeValueOutput<float>>();
		Order1 = new SyncRef<INodeValueOutput<float>>();
		Order2 = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // SH is at 3 and Order2 at 6; position 7 throws ArgumentOutOfRangeException.
        switch (index)
        {
        case 0:
            return persistent;
        case 1:
            return updateOrder;
        case 2:
            return EnabledField;
        case 3:
            return SH;
		case 4:
			return Order0;
		case 5:
			return Order1;
		case 6:
			return Order2;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Creates an unbound component.
    public static ScaleOrdersSH2<T> __New() => new ScaleOrdersSH2<T>();
}

#pragma warning disable CS1591

/// <summary>
/// Level 3 variant, taking SH plus Order0 through Order3, five inputs in all.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics" })]
[Grouping("Core.Math.SH.ScaleOrders")]
[GenericTypes(
    GenericTypesAttribute.Group.FrooxEngine | 
    GenericTypesAttribute.Group.Math | 
    GenericTypesAttribute.Group.System
)]
public class ScaleOrdersSH3<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, SphericalHarmonicsL3<T>>
    where T: unmanaged, IEquatable<T>
{
	// Must be fed a SphericalHarmonicsL3<T> output, the type this node also returns.
	public SyncRef<INodeValueOutput<SphericalHarmonicsL3<T>>> SH;
	public SyncRef<INodeValueOutput<float>> Order0;
	public SyncRef<INodeValueOutput<float>> Order1;
	public SyncRef<INodeValueOutput<float>> Order2;
	// Order3 is the last input: input position 4 and sync member 7.
	public SyncRef<INodeValueOutput<float>> Order3;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH3<T>);

    // Passes through the runtime node's check for this T.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH3<T>.IsValidGenericType;

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH3<T> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is still bound from an earlier Instantiate or association.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH3<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH3<T>();
        TypedNodeInstance = instance;
        // Null when N does not fit, with TypedNodeInstance already holding the new node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH3<T> typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH3<T>;
        // Only the level 3 runtime node passes. Null or another level throws.
        if (typedNodeInstance != null)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH3<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added 5 covers SH and four orders, matching the switch below.
    public override int NodeInputCount => base.NodeInputCount + 5;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Position 0 is SH, and 1 to 4 are Order0 to Order3.
        switch (index)
        {
            case 0:
			return SH;
		case 1:
			return Order0;
		case 2:
			return Order1;
		case 3:
			return Order2;
		case 4:
			return Order3;
        default:
            // On a miss 5 is subtracted, so a remaining 7 becomes 2.
            index -= 5;
            return null;
        }
    }
    public override string NodeName => "ScaleOrders";

    protected override void InitializeSyncMembers()
    {
        // Base members are created first; the references below stay null until this finishes.
        base.InitializeSyncMembers();
        SH = new SyncRef<INodeValueOutput<SphericalHarmonicsL3<T>>>();
		Order0 = new SyncRef<INodeValueOutput<float>>();
		Order1 = new SyncRef<INodeValueOutput<float>>();
		Order2 = new SyncRef<INodeValueOutput<float>>();
		Order3 = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Positions 3 to 7 are SH and the four orders; 8 or above throws.
        switch (index)
        {
        case 0:
            return persistent;
        case 1:
            return updateOrder;
        case 2:
            return EnabledField;
        case 3:
            return SH;
		case 4:
			return Order0;
		case 5:
			return Order1;
		case 6:
			return Order2;
		case 7:
			return Order3;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Creates an unbound component.
    public static ScaleOrdersSH3<T> __New() => new ScaleOrdersSH3<T>();
}

#pragma warning disable CS1591

/// <summary>
/// Level 4 variant, taking SH plus Order0 through Order4, six inputs in all, the largest of the
/// four.
/// </summary>
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Spherical Harmonics" })]
[Grouping("Core.Math.SH.ScaleOrders")]
[GenericTypes(
    GenericTypesAttribute.Group.FrooxEngine | 
    GenericTypesAttribute.Group.Math | 
    GenericTypesAttribute.Group.System
)]
public class ScaleOrdersSH4<T> : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, SphericalHarmonicsL4<T>>
    where T: unmanaged, IEquatable<T>
{
	// Takes a SphericalHarmonicsL4<T>, the same type PackSH4<T> returns, so a PackSH4 output of
	// the same T can feed it.
	public SyncRef<INodeValueOutput<SphericalHarmonicsL4<T>>> SH;
	public SyncRef<INodeValueOutput<float>> Order0;
	public SyncRef<INodeValueOutput<float>> Order1;
	public SyncRef<INodeValueOutput<float>> Order2;
	public SyncRef<INodeValueOutput<float>> Order3;
	// Order4 is input position 5 and sync member 8.
	public SyncRef<INodeValueOutput<float>> Order4;
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH4<T>);

    // Passes through the runtime node's check for this T.
    public static bool IsValidGenericType => global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH4<T>.IsValidGenericType;

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH4<T> TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already bound; ClearInstance must run first.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH4<T> instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH4<T>();
        TypedNodeInstance = instance;
        // Null when N does not fit, with the node stored regardless.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH4<T> typedNodeInstance = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH4<T>;
        // Only the level 4 runtime node is accepted. Null or another level throws.
        if (typedNodeInstance != null)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.SphericalHarmonics.ScaleOrdersSH4<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added 6 covers SH plus five orders and must match the six cases below.
    public override int NodeInputCount => base.NodeInputCount + 6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // For example, position 5 returns Order4, and position 0 returns SH.
        switch (index)
        {
            case 0:
			return SH;
		case 1:
			return Order0;
		case 2:
			return Order1;
		case 3:
			return Order2;
		case 4:
			return Order3;
		case 5:
			return Order4;
        default:
            // On a miss 6 is subtracted, so 9 becomes 3 for the caller.
            index -= 6;
            return null;
        }
    }
    public override string NodeName => "ScaleOrders";

    protected override void InitializeSyncMembers()
    {
        // Base members are set up first, then SH and the five order references.
        base.InitializeSyncMembers();
        SH = new SyncRef<INodeValueOutput<SphericalHarmonicsL4<T>>>();
		Order0 = new SyncRef<INodeValueOutput<float>>();
		Order1 = new SyncRef<INodeValueOutput<float>>();
		Order2 = new SyncRef<INodeValueOutput<float>>();
		Order3 = new SyncRef<INodeValueOutput<float>>();
		Order4 = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Position 3 gives SH and 8 gives Order4; 9 or above throws.
        switch (index)
        {
        case 0:
            return persistent;
        case 1:
            return updateOrder;
        case 2:
            return EnabledField;
        case 3:
            return SH;
		case 4:
			return Order0;
		case 5:
			return Order1;
		case 6:
			return Order2;
		case 7:
			return Order3;
		case 8:
			return Order4;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Creates an unbound component with no runtime node attached.
    public static ScaleOrdersSH4<T> __New() => new ScaleOrdersSH4<T>();
}
