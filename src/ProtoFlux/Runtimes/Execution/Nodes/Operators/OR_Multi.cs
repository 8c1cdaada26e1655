/*
 * Nine near-identical classes each pair an engine-side component with a runtime node of the same
 * name from ProtoFlux.Runtimes.Execution.Nodes.Operators, one class per value type: int4, long,
 * long2, long3, long4, uint, uint2, uint3 and uint4. Each class keeps a synced list of references
 * to value outputs of its own type as its operands. It exposes that list to the base class as one
 * extra input list, placed after the base's own lists. The runtime node is either built fresh by
 * Instantiate or bound from elsewhere by AssociateInstanceInternal, and ClearInstance drops it so
 * Instantiate can run again.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators
{
    /// <summary>
    /// Shares its grouping and category strings with every other class here, so the nine variants
    /// differ only in the value type they carry.
    /// </summary>
    [Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Int4 : ValueFunctionNode<ExecutionContext, int4>
{
    /// <summary>
    /// Names the runtime node type this component stands for, which is the same type that
    /// Instantiate creates and that AssociateInstanceInternal accepts.
    /// </summary>
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Int4);

    /// <summary>
    /// Each entry references a value output producing int4. The list starts empty, so the operand
    /// count is not fixed here, and the field stays null until InitializeSyncMembers runs.
    /// </summary>
    public SyncRefList<INodeValueOutput<int4>> Operands;
    
    /// <summary>
    /// Hides the base member with a typed version. It is null until Instantiate or
    /// AssociateInstanceInternal sets it, and null again after ClearInstance.
    /// </summary>
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Int4 TypedNodeInstance { get; private set; }
    /// <summary>
    /// Returns the same object untyped, so callers going through INode see null whenever no runtime
    /// node is held.
    /// </summary>
    public override INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Refuses a second instantiation while a node is held, and stores the new runtime node before
    /// returning it. The return uses an as cast, so asking for an N the node cannot convert to
    /// yields null. The node is still stored in that case, and a later call will throw.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Int4 typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Int4();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    /// <summary>
    /// Binds a runtime node created elsewhere. Unlike Instantiate, it does not check for an
    /// existing instance and simply replaces it. Any other node type raises ArgumentException
    /// naming the expected type, and the previous instance is left untouched.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Int4 typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Int4));
    }
    /// <summary>
    /// Resetting to null is what lets Instantiate succeed again, since its guard only tests for
    /// null.
    /// </summary>
    public override void ClearInstance() => TypedNodeInstance = null;
    /// <summary>
    /// Adds one to the base count for Operands, which must agree with GetInputListInternal
    /// answering for exactly one extra position.
    /// </summary>
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    /// <summary>
    /// The index is a running position shared with the base, and the base answers first. If the
    /// base returns null, the remaining index is relative to this class: position 0 is Operands.
    /// Otherwise the index drops by one and null comes back, so a further override sees its own
    /// lists starting at zero. For example, a remaining index of 2 leaves as 1 with null returned.
    /// </summary>
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    /// <summary>
    /// Display name only, and every class here reports the same name, so the value type cannot be
    /// told from it.
    /// </summary>
    public override string NodeName => "OR";
    /// <summary>
    /// Does no work, because Operands is created in InitializeSyncMembers rather than here.
    /// </summary>
    public OR_Multi_Int4()
    {
    }
    /// <summary>
    /// Base members are initialized first and Operands afterwards, so index 3 in GetSyncMember is
    /// non-null only after this has run.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<int4>>();
    }
    /// <summary>
    /// Maps a fixed index to each sync member: the three base members at 0 to 2 and Operands at 3.
    /// Any other index throws. Adding a member means extending this switch without reordering the
    /// existing entries, since each position defines that member's index.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    /// <summary>
    /// Static factory that returns a new component through the empty constructor, with no runtime
    /// node attached yet.
    /// </summary>
    public static OR_Multi_Int4 __New()
    {
        return new OR_Multi_Int4();
    }
}

/// <summary>
/// Same shape as the int4 variant, with long as both the node's output type and the type its
/// operands must produce.
/// </summary>
[Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Long : ValueFunctionNode<ExecutionContext, long>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long);

    /// <summary>
    /// Entries must reference outputs producing long, since the list's element type admits no other
    /// value type.
    /// </summary>
    public SyncRefList<INodeValueOutput<long>> Operands;
    
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// Throws while a runtime node is already held. Otherwise it creates, stores and returns the
    /// node, and the as cast gives null if N does not match.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    /// <summary>
    /// Base lists take the lower positions. A remaining index of 0 selects Operands, and any other
    /// is reduced by one before null is returned.
    /// </summary>
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    public override string NodeName => "OR";
    public OR_Multi_Long()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<long>>();
    }
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    public static OR_Multi_Long __New()
    {
        return new OR_Multi_Long();
    }
}

/// <summary>
/// Variant for long2, otherwise identical to the classes above.
/// </summary>
[Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Long2 : ValueFunctionNode<ExecutionContext, long2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long2);

    /// <summary>
    /// Holds references to long2 outputs only, and is created empty by InitializeSyncMembers.
    /// </summary>
    public SyncRefList<INodeValueOutput<long2>> Operands;
    
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long2 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long2 typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long2();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only the runtime long2 node type. On success the previous instance is replaced;
        // on failure it is kept and ArgumentException is thrown.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long2 typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long2));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    /// <summary>
    /// Must stay exactly one above the base count, matching the single list that
    /// GetInputListInternal adds.
    /// </summary>
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    public override string NodeName => "OR";
    public OR_Multi_Long2()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<long2>>();
    }
    /// <summary>
    /// Indices 0 to 2 are base members and 3 is Operands, so the order here defines each member's
    /// index.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    public static OR_Multi_Long2 __New()
    {
        return new OR_Multi_Long2();
    }
}

/// <summary>
/// Variant for long3, with the same members and index layout as the others.
/// </summary>
[Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Long3 : ValueFunctionNode<ExecutionContext, long3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long3);

    /// <summary>
    /// References to long3 outputs; the field is null before InitializeSyncMembers runs.
    /// </summary>
    public SyncRefList<INodeValueOutput<long3>> Operands;
    
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long3 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long3 typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long3();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long3 typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long3));
    }
    /// <summary>
    /// After clearing, NodeInstance is also null and Instantiate may be called again.
    /// </summary>
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    public override string NodeName => "OR";
    public OR_Multi_Long3()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Created after the base initialization, so the base's members exist before Operands does.
        Operands = new SyncRefList<INodeValueOutput<long3>>();
    }
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    /// <summary>
    /// Returns a fresh component whose TypedNodeInstance is null until instantiated or associated.
    /// </summary>
    public static OR_Multi_Long3 __New()
    {
        return new OR_Multi_Long3();
    }
}

/// <summary>
/// Variant for long4, with the same structure as the others.
/// </summary>
[Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Long4 : ValueFunctionNode<ExecutionContext, long4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long4);

    /// <summary>
    /// Holds references to long4 outputs only.
    /// </summary>
    public SyncRefList<INodeValueOutput<long4>> Operands;
    
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long4 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        // The node is stored before the cast in the return, so even a null result leaves the guard
        // tripped for later calls.
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long4 typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long4();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long4 typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Long4));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    /// <summary>
    /// Display name shared with every other variant.
    /// </summary>
    public override string NodeName => "OR";
    public OR_Multi_Long4()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<long4>>();
    }
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    public static OR_Multi_Long4 __New()
    {
        return new OR_Multi_Long4();
    }
}

/// <summary>
/// Variant for uint, with a scalar value type like the long variant.
/// </summary>
[Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Uint : ValueFunctionNode<ExecutionContext, uint>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint);

    /// <summary>
    /// References to uint outputs; the list starts empty.
    /// </summary>
    public SyncRefList<INodeValueOutput<uint>> Operands;
    
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    /// <summary>
    /// Worked case: if the base returns null and leaves index 0, Operands is returned. If it leaves
    /// 1, the index becomes 0 and null is returned for the next level to resolve.
    /// </summary>
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    public override string NodeName => "OR";
    public OR_Multi_Uint()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<uint>>();
    }
    /// <summary>
    /// Same fixed layout as the other variants, with Operands at index 3 and out-of-range indices
    /// throwing.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    public static OR_Multi_Uint __New()
    {
        return new OR_Multi_Uint();
    }
}

/// <summary>
/// Variant for uint2, with the same structure as the others.
/// </summary>
[Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Uint2 : ValueFunctionNode<ExecutionContext, uint2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint2);

    /// <summary>
    /// Holds references to uint2 outputs only.
    /// </summary>
    public SyncRefList<INodeValueOutput<uint2>> Operands;
    
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint2 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint2 typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint2();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        // Type check against the runtime uint2 node; a mismatch throws and leaves the stored
        // instance as it was.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint2 typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint2));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    public override string NodeName => "OR";
    public OR_Multi_Uint2()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Initialized after the base members, which keeps index 3 valid only from this point on.
        Operands = new SyncRefList<INodeValueOutput<uint2>>();
    }
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    public static OR_Multi_Uint2 __New()
    {
        return new OR_Multi_Uint2();
    }
}

/// <summary>
/// Variant for uint3, with the same structure as the others.
/// </summary>
[Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Uint3 : ValueFunctionNode<ExecutionContext, uint3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint3);

    /// <summary>
    /// References to uint3 outputs; the field is null before InitializeSyncMembers runs.
    /// </summary>
    public SyncRefList<INodeValueOutput<uint3>> Operands;
    
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint3 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    /// <summary>
    /// A second call without ClearInstance throws InvalidOperationException. Otherwise a new
    /// runtime uint3 node is created and stored before it is returned.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint3 typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint3();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint3 typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint3));
    }
    /// <summary>
    /// Dropping the instance also empties NodeInstance, because that property reads this one.
    /// </summary>
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    /// <summary>
    /// Same display name as all other variants.
    /// </summary>
    public override string NodeName => "OR";
    public OR_Multi_Uint3()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<uint3>>();
    }
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    public static OR_Multi_Uint3 __New()
    {
        return new OR_Multi_Uint3();
    }
}

/// <summary>
/// Variant for uint4, and the last of the nine, with the same structure as the others.
/// </summary>
[Grouping("Core.Operators.MultiOR")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean")]
public class OR_Multi_Uint4 : ValueFunctionNode<ExecutionContext, uint4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint4);

    /// <summary>
    /// Holds references to uint4 outputs only.
    /// </summary>
    public SyncRefList<INodeValueOutput<uint4>> Operands;
    
    public new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint4 TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint4 typedNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint4();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint4 typedNode)
            TypedNodeInstance = typedNode;
        else
            throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.OR_Multi_Uint4));
    }
    public override void ClearInstance() => TypedNodeInstance = null;
    public override int NodeInputListCount => base.NodeInputListCount + 1;
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        // A non-null list from the base wins outright, so Operands is reached only once the base
        // has no list at the given position.
        if (list != null)
            return list;
        if (index == 0)
            return Operands;
        --index;
        return null;
    }
    public override string NodeName => "OR";
    public OR_Multi_Uint4()
    {
    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<uint4>>();
    }
    /// <summary>
    /// Index 3 returns Operands, which is null if asked for before InitializeSyncMembers has run.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Operands,
        _ => throw new ArgumentOutOfRangeException(),
    };
    /// <summary>
    /// Factory returning a new uint4 component through the empty constructor.
    /// </summary>
    public static OR_Multi_Uint4 __New()
    {
        return new OR_Multi_Uint4();
    }
}

}
