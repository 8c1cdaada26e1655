/*
 * Defines eight ProtoFlux node classes, one for each listed vector shape of long, uint and ulong.
 * Each wraps the runtime LessOrEqual node of the same name and produces a bool vector of the same
 * width as its inputs. Each class holds two sync references, A and B, that point at value outputs
 * of other nodes. Instantiate or AssociateInstanceInternal binds one runtime node into
 * TypedNodeInstance, and ClearInstance drops it so that binding can happen again. Inputs are found
 * by a position counted after the base class's inputs, and sync members by a fixed index from 0 to
 * 4.
 */
using Elements.Core;
using Elements.Data;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

/// <summary>
/// Pairs this node with the runtime LessOrEqual_Long2 type: two long2 inputs go in and a bool2
/// result comes out.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Long2", null)]
[Grouping("Core.Operators.LessOrEqual")]
public class LessOrEqual_Long2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool2>
{
    /// <summary>
    /// Reference to the node output that supplies the left operand. It stays null until
    /// InitializeSyncMembers runs, because the field has no initializer.
    /// </summary>
    public SyncRef<INodeValueOutput<global::Elements.Core.long2>> A;

    /// <summary>
    /// Source for the right operand, set up the same way as A. It comes right after A in both the
    /// input order and the sync-member order.
    /// </summary>
    public SyncRef<INodeValueOutput<global::Elements.Core.long2>> B;

    /// <summary>
    /// Reports the runtime type this class builds. It must agree with the concrete type that
    /// Instantiate creates and that AssociateInstanceInternal accepts.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long2);

    /// <summary>
    /// Holds at most one runtime node. Because the setter is private, only Instantiate,
    /// AssociateInstanceInternal and ClearInstance write it.
    /// </summary>
    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates and stores the runtime node in one step. A second call without ClearInstance in
    /// between throws rather than replacing the stored node.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long2();
        TypedNodeInstance = instance;
        // Because of the as cast, a type argument N that the node cannot convert to returns null,
        // yet the new node is already stored in TypedNodeInstance.
        return instance as N;
    }

    /// <summary>
    /// Binds an existing runtime node instead of building one. Unlike Instantiate, it does not
    /// check whether a node is already stored and simply overwrites it.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long2 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        // This throw is reached for a node of any other type and also for null, because the is
        // pattern never matches null.
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long2)?.ToString()}");
    }

    /// <summary>
    /// Drops the reference so that Instantiate may run again; the runtime node itself is not
    /// touched here.
    /// </summary>
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds A and B to the count the base class reports, so this total must stay in step with the
    /// two cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 2;

    /// <summary>
    /// Resolves an input position that counts the base inputs first. The base gets the index; only
    /// when it returns nothing is the index, as the base leaves it, read as 0 for A or 1 for B.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseWrite = base.GetInputInternal(ref index);
        if (baseWrite is not null)
            return baseWrite;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: break;
        }
        // An index past B is lowered by 2 before null is returned, so a caller further along the
        // chain sees it counted from just after these inputs. For example, 3 leaves here as 1.
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    /// <summary>
    /// The display name is the bare symbol, and every class here uses it, so the vector type does
    /// not appear in the name.
    /// </summary>
    public override string NodeName => "≤";

    public LessOrEqual_Long2() : base()
    {
    }

    /// <summary>
    /// Calls the base first, then allocates new SyncRef objects for A and B, replacing whatever
    /// those fields held.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.long2>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.long2>>();
    }

    /// <summary>
    /// Maps a fixed index to each of the five sync members, with the three inherited ones first.
    /// Any index outside 0 to 4 throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Static factory that returns a new node through the parameterless constructor, with no
    /// runtime instance bound yet.
    /// </summary>
    public static LessOrEqual_Long2 __New()
    {
        return new LessOrEqual_Long2();
    }
}

/// <summary>
/// Same layout as the long2 class, but for long3 operands and a bool3 result, bound to the runtime
/// LessOrEqual_Long3 type.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Long3", null)]
[Grouping("Core.Operators.LessOrEqual")]
public class LessOrEqual_Long3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool3>
{
    /// <summary>
    /// Left operand link to another node's long3 output. It is null until InitializeSyncMembers
    /// creates it.
    /// </summary>
    public SyncRef<INodeValueOutput<global::Elements.Core.long3>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.long3>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws InvalidOperationException when a runtime node is already bound, whether it came from
    /// this method or from AssociateInstanceInternal.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Accepts only a LessOrEqual_Long3 runtime node. Any other node type, or null, leads to
    /// ArgumentException and leaves the stored node as it was.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long3 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long3)?.ToString()}");
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    /// <summary>
    /// Worked case where the base returns null and leaves the index unchanged: index 0 gives A, 1
    /// gives B, and 2 gives null with the index left at 0.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseWrite = base.GetInputInternal(ref index);
        if (baseWrite is not null)
            return baseWrite;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: break;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "≤";

    public LessOrEqual_Long3() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.long3>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.long3>>();
    }

    /// <summary>
    /// Indices 3 and 4 return the same objects that GetInputInternal gives for positions 0 and 1 in
    /// its own range, so both lookups reach one pair of references.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static LessOrEqual_Long3 __New()
    {
        return new LessOrEqual_Long3();
    }
}

/// <summary>
/// Four-component long variant with a bool4 result, tied to the runtime LessOrEqual_Long4 type.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Long4", null)]
[Grouping("Core.Operators.LessOrEqual")]
public class LessOrEqual_Long4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool4>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.long4>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.long4>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Sets TypedNodeInstance before returning, so NodeInstance reports the new node as soon as
    /// this call completes.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long4();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long4 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Long4)?.ToString()}");
    }

    /// <summary>
    /// After this call NodeInstance also returns null, since it reads TypedNodeInstance.
    /// </summary>
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    /// <summary>
    /// The base is asked before A and B, so a non-null base result is returned at once and this
    /// class's inputs are never consulted for that index.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseWrite = base.GetInputInternal(ref index);
        if (baseWrite is not null)
            return baseWrite;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: break;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "≤";

    public LessOrEqual_Long4() : base()
    {
    }

    /// <summary>
    /// This must have run before GetSyncMember or GetInputInternal can hand out non-null A and B.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.long4>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.long4>>();
    }

    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static LessOrEqual_Long4 __New()
    {
        return new LessOrEqual_Long4();
    }
}

/// <summary>
/// Unsigned 32-bit two-component variant: uint2 operands, a bool2 result, and the runtime type
/// LessOrEqual_Uint2.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Uint2", null)]
[Grouping("Core.Operators.LessOrEqual")]
public class LessOrEqual_Uint2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool2>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.uint2>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.uint2>> B;

    /// <summary>
    /// Returned as a Type object, so callers can learn the runtime node type even when no instance
    /// is bound.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint2();
        TypedNodeInstance = instance;
        return instance as N;
    }

    /// <summary>
    /// Unlike Instantiate, this builds nothing. It only accepts a node created elsewhere, provided
    /// it is a LessOrEqual_Uint2.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint2 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint2)?.ToString()}");
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    /// <summary>
    /// With a base that claims no inputs, index 1 resolves to B, and index 4 returns null and
    /// leaves as 2.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseWrite = base.GetInputInternal(ref index);
        if (baseWrite is not null)
            return baseWrite;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: break;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "≤";

    public LessOrEqual_Uint2() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.uint2>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.uint2>>();
    }

    /// <summary>
    /// The switch has no case for a sixth member, so adding an input here also needs a new index
    /// after 4.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static LessOrEqual_Uint2 __New()
    {
        return new LessOrEqual_Uint2();
    }
}

/// <summary>
/// Variant for uint3 operands and a bool3 result, backed by the runtime LessOrEqual_Uint3 type.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Uint3", null)]
[Grouping("Core.Operators.LessOrEqual")]
public class LessOrEqual_Uint3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool3>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.uint3>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.uint3>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Calling this once, then ClearInstance, then this again produces a second, separate runtime
    /// node.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint3 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint3)?.ToString()}");
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    /// <summary>
    /// If the base reports, for instance, 3 inputs, this property reports 5.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseWrite = base.GetInputInternal(ref index);
        if (baseWrite is not null)
            return baseWrite;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: break;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "≤";

    public LessOrEqual_Uint3() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.uint3>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.uint3>>();
    }

    /// <summary>
    /// Requesting index 5 or any negative index throws instead of returning null.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static LessOrEqual_Uint3 __New()
    {
        return new LessOrEqual_Uint3();
    }
}

/// <summary>
/// Variant for uint4 operands and a bool4 result, backed by the runtime LessOrEqual_Uint4 type.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Uint4", null)]
[Grouping("Core.Operators.LessOrEqual")]
public class LessOrEqual_Uint4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool4>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.uint4>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.uint4>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// The only guard is the null check on TypedNodeInstance, so a node bound through
    /// AssociateInstanceInternal also blocks this call.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint4();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint4 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        // The message names the expected runtime type so that a mismatched node can be identified
        // from the exception alone.
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Uint4)?.ToString()}");
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    /// <summary>
    /// Follows the same two-stage lookup as the other classes: base inputs first, then A at
    /// relative 0 and B at relative 1.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseWrite = base.GetInputInternal(ref index);
        if (baseWrite is not null)
            return baseWrite;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: break;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "≤";

    public LessOrEqual_Uint4() : base()
    {
    }

    /// <summary>
    /// A and B are always new objects after this call, regardless of what the base initialization
    /// did.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.uint4>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.uint4>>();
    }

    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static LessOrEqual_Uint4 __New()
    {
        return new LessOrEqual_Uint4();
    }
}

/// <summary>
/// Unsigned 64-bit two-component variant: ulong2 operands and a bool2 result, linked to the runtime
/// LessOrEqual_Ulong2 type.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Ulong2", null)]
[Grouping("Core.Operators.LessOrEqual")]
public class LessOrEqual_Ulong2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool2>
{
    /// <summary>
    /// Left operand source of type ulong2. The other end must be a value output of that exact
    /// vector type.
    /// </summary>
    public SyncRef<INodeValueOutput<global::Elements.Core.ulong2>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.ulong2>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Returns the new runtime node typed as N, while keeping the strongly typed copy in
    /// TypedNodeInstance for later use.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong2();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong2 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong2)?.ToString()}");
    }

    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    /// <summary>
    /// Position arithmetic: an index equal to 2 relative to this class misses both cases and
    /// returns null with 0 left in index.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseWrite = base.GetInputInternal(ref index);
        if (baseWrite is not null)
            return baseWrite;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: break;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "≤";

    public LessOrEqual_Ulong2() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.ulong2>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.ulong2>>();
    }

    /// <summary>
    /// Index 2 returns the inherited EnabledField, so the first input of this class sits at index
    /// 3, not 0.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static LessOrEqual_Ulong2 __New()
    {
        return new LessOrEqual_Ulong2();
    }
}

/// <summary>
/// Variant for ulong3 operands and a bool3 result, tied to the runtime LessOrEqual_Ulong3 type.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators")]
[OldTypeName("FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators.SmallerOrEqual_Ulong3", null)]
[Grouping("Core.Operators.LessOrEqual")]
public class LessOrEqual_Ulong3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, global::Elements.Core.bool3>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.ulong3>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.ulong3>> B;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Fails fast with InvalidOperationException on a repeat call, so a caller that wants a fresh
    /// node must clear the old one first.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }

        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong3 instance)
        {
            TypedNodeInstance = instance;
            return;
        }
        throw new System.ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.LessOrEqual_Ulong3)?.ToString()}");
    }

    /// <summary>
    /// Leaves A and B as they are; only the runtime binding is reset.
    /// </summary>
    public override void ClearInstance()
    {
        this.TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    /// <summary>
    /// Input lookup shared by every class here, relying on the index being passed by reference so
    /// that the count carries through the chain.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseWrite = base.GetInputInternal(ref index);
        if (baseWrite is not null)
            return baseWrite;
        switch (index)
        {
            case 0: return A;
            case 1: return B;
            default: break;
        }
        index -= 2;
        return null;
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "≤";

    public LessOrEqual_Ulong3() : base()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.ulong3>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.ulong3>>();
    }

    /// <summary>
    /// Fixed order of persistent, updateOrder, EnabledField, A and B. Any other index throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => A,
        4 => B,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Creates the node through the empty constructor; sync members and the runtime instance are
    /// set up by the calls described above.
    /// </summary>
    public static LessOrEqual_Ulong3 __New()
    {
        return new LessOrEqual_Ulong3();
    }
}
