/*
 * Defines eight wrapper classes that differ only in the value type of their three inputs: float4,
 * int, int2, int3, int4, long, long2 and long3. Each wrapper pairs a synced node with one runtime
 * node type from the namespace aliased as MathNodes. Each class holds three references to value
 * outputs, named Value, Min and Max. It creates its runtime node once through Instantiate or
 * adopts an existing one through AssociateInstanceInternal, and it releases that node with
 * ClearInstance. Inputs are found by position, with the base class answering first, and sync
 * members are found by a fixed index that puts three base members ahead of the three references.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using MathNodes = ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// Wrapper over float4 inputs; the bool output type comes from the ValueFunctionNode base.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_Float4 : ValueFunctionNode<ExecutionContext, bool>
{
    /// <summary>
    /// Reference to the output that supplies the tested value. It stays null until
    /// InitializeSyncMembers assigns it, and it is the first local input and sync member 3.
    /// </summary>
    public SyncRef<INodeValueOutput<float4>> Value;
    /// <summary>
    /// Lower-bound reference: the second local input and sync member 4.
    /// </summary>
    public SyncRef<INodeValueOutput<float4>> Min;
    /// <summary>
    /// Upper-bound reference: the third local input and sync member 5.
    /// </summary>
    public SyncRef<INodeValueOutput<float4>> Max;

    /// <summary>
    /// Must name the same runtime type that Instantiate creates and AssociateInstanceInternal
    /// accepts.
    /// </summary>
    public override Type NodeType => typeof(MathNodes.IsBetween_Float4);

    /// <summary>
    /// The single runtime node bound to this wrapper. It is null before creation or association and
    /// again after ClearInstance, and only this class can set it.
    /// </summary>
    public MathNodes.IsBetween_Float4 TypedNodeInstance{ get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creates the runtime node at most once. A second call while a node is bound throws
    /// InvalidOperationException, so ClearInstance has to run before a new node can be created.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new MathNodes.IsBetween_Float4();
        // The node is stored before the cast. If N is a type the node does not convert to, the
        // as-cast returns null while the wrapper still keeps the new node.
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Binds an existing runtime node instead of creating one. Unlike Instantiate, it replaces any
    /// node already bound without a check.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is MathNodes.IsBetween_Float4 typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        // Reached for any node that is not this runtime type or derived from it; the current
        // binding stays unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(MathNodes.IsBetween_Float4));
    }

    /// <summary>
    /// Clearing the reference lets a later Instantiate call pass its guard.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Adds the three local inputs to the base count. This number has to stay in step with the
    /// three cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount =>  base.NodeInputCount + 3;

    /// <summary>
    /// Resolves an input by position through a ref index that is shared along the class chain.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the first chance to claim the index, and any change it makes to
        // index carries into the switch below.
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null) return baseRef;

        // After the base has had its turn, 0, 1 and 2 map to Value, Min and Max.
        switch (index)
        {
            case 0: return Value;
            case 1: return Min;
            case 2: return Max;
            // A larger index is reduced by three and null is returned, so a caller can keep
            // searching with the smaller value. For example, 5 arriving here leaves as 2.
            default: index -= 3; break;
        }
        return null;
    }

    public override string NodeName => "Is Between";

    /// <summary>
    /// Base members are created first, then one fresh empty reference per input. Until this runs,
    /// the three fields are null, and GetInputInternal and GetSyncMember return null for them.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<float4>>();
        Min = new SyncRef<INodeValueOutput<float4>>();
        Max = new SyncRef<INodeValueOutput<float4>>();
    }

    /// <summary>
    /// Maps a flat index to a sync member. Indices 0 to 2 are the base fields persistent,
    /// updateOrder and EnabledField, and 3 to 5 are Value, Min and Max. Any other index, negative
    /// ones included, throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Min,
            5 => Max,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}


/// <summary>
/// Same layout with int inputs, backed by MathNodes.IsBetween_Int.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_Int : ValueFunctionNode<ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<int>> Value;
    public SyncRef<INodeValueOutput<int>> Min;
    public SyncRef<INodeValueOutput<int>> Max;

    public override Type NodeType => typeof(MathNodes.IsBetween_Int);

    public MathNodes.IsBetween_Int TypedNodeInstance{ get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Refuses a second creation while a node is bound; ClearInstance resets this guard.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new MathNodes.IsBetween_Int();
        // Stored before the cast to N, so the binding holds even if the caller gets null back.
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts a node of the matching runtime type or one derived from it; anything else falls
        // through to the exception.
        if (node is MathNodes.IsBetween_Int typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(MathNodes.IsBetween_Int));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The base count plus the three int references.
    /// </summary>
    public override int NodeInputCount =>  base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null) return baseRef;

        switch (index)
        {
            // The first index left over after the base inputs selects Value.
            case 0: return Value;
            case 1: return Min;
            case 2: return Max;
            // Anything past the three local inputs is reduced by three before null is returned.
            // For example, 3 arriving here leaves as 0.
            default: index -= 3; break;
        }
        return null;
    }

    public override string NodeName => "Is Between";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<int>>();
        Min = new SyncRef<INodeValueOutput<int>>();
        Max = new SyncRef<INodeValueOutput<int>>();
    }

    /// <summary>
    /// The index order must match the order the fields are created in InitializeSyncMembers.
    /// Indices above 5 throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Min,
            5 => Max,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}


/// <summary>
/// Same layout with int2 inputs, backed by MathNodes.IsBetween_Int2.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_Int2 : ValueFunctionNode<ExecutionContext, bool>
{
    /// <summary>
    /// Empty until InitializeSyncMembers runs; it is connected to an int2 output elsewhere.
    /// </summary>
    public SyncRef<INodeValueOutput<int2>> Value;
    public SyncRef<INodeValueOutput<int2>> Min;
    public SyncRef<INodeValueOutput<int2>> Max;

    public override Type NodeType => typeof(MathNodes.IsBetween_Int2);

    public MathNodes.IsBetween_Int2 TypedNodeInstance{ get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A bound node blocks creation until ClearInstance is called.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new MathNodes.IsBetween_Int2();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A node that matches leaves this method early, so the throw is reached only for other
        // types.
        if (node is MathNodes.IsBetween_Int2 typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(MathNodes.IsBetween_Int2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Three inputs beyond those the base reports.
    /// </summary>
    public override int NodeInputCount =>  base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null) return baseRef;

        switch (index)
        {
            case 0: return Value;
            case 1: return Min;
            case 2: return Max;
            // An index beyond Max is reduced by three, and null tells the caller this class has no
            // input there.
            default: index -= 3; break;
        }
        return null;
    }

    public override string NodeName => "Is Between";

    protected override void InitializeSyncMembers()
    {
        // The base must initialise its own members before these references exist.
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<int2>>();
        Min = new SyncRef<INodeValueOutput<int2>>();
        Max = new SyncRef<INodeValueOutput<int2>>();
    }

    /// <summary>
    /// Indices 3 to 5 give the int2 references, and anything past 5 throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Min,
            5 => Max,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}


/// <summary>
/// Same layout with int3 inputs, backed by MathNodes.IsBetween_Int3.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_Int3 : ValueFunctionNode<ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<int3>> Value;
    public SyncRef<INodeValueOutput<int3>> Min;
    public SyncRef<INodeValueOutput<int3>> Max;

    public override Type NodeType => typeof(MathNodes.IsBetween_Int3);

    public MathNodes.IsBetween_Int3 TypedNodeInstance{ get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creating a node twice without clearing throws InvalidOperationException.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new MathNodes.IsBetween_Int3();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The pattern match accepts the runtime type or a subclass of it.
        if (node is MathNodes.IsBetween_Int3 typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(MathNodes.IsBetween_Int3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Must stay equal to the base count plus the cases handled in GetInputInternal.
    /// </summary>
    public override int NodeInputCount =>  base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null) return baseRef;

        switch (index)
        {
            case 0: return Value;
            case 1: return Min;
            case 2: return Max;
            // Index 4 arriving here leaves as 1 with a null result.
            default: index -= 3; break;
        }
        return null;
    }

    public override string NodeName => "Is Between";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<int3>>();
        Min = new SyncRef<INodeValueOutput<int3>>();
        Max = new SyncRef<INodeValueOutput<int3>>();
    }

    /// <summary>
    /// Fixed order: three base members, then Value, Min and Max.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Min,
            5 => Max,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}


/// <summary>
/// Same layout with int4 inputs, backed by MathNodes.IsBetween_Int4.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_Int4 : ValueFunctionNode<ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<int4>> Value;
    public SyncRef<INodeValueOutput<int4>> Min;
    public SyncRef<INodeValueOutput<int4>> Max;

    public override Type NodeType => typeof(MathNodes.IsBetween_Int4);

    public MathNodes.IsBetween_Int4 TypedNodeInstance{ get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against replacing a bound node through creation.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new MathNodes.IsBetween_Int4();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is MathNodes.IsBetween_Int4 typed)
        {
            TypedNodeInstance = typed;
            // Any previously bound node is overwritten here.
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(MathNodes.IsBetween_Int4));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Three local inputs on top of the base.
    /// </summary>
    public override int NodeInputCount =>  base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null) return baseRef;

        switch (index)
        {
            case 0: return Value;
            case 1: return Min;
            case 2: return Max;
            // Indices beyond the local three are handed on reduced by three.
            default: index -= 3; break;
        }
        return null;
    }

    public override string NodeName => "Is Between";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<int4>>();
        Min = new SyncRef<INodeValueOutput<int4>>();
        Max = new SyncRef<INodeValueOutput<int4>>();
    }

    /// <summary>
    /// Out-of-range indices throw instead of returning null.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Min,
            5 => Max,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}


/// <summary>
/// Same layout with long inputs, backed by MathNodes.IsBetween_Long.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_Long : ValueFunctionNode<ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<long>> Value;
    public SyncRef<INodeValueOutput<long>> Min;
    public SyncRef<INodeValueOutput<long>> Max;

    public override Type NodeType => typeof(MathNodes.IsBetween_Long);

    public MathNodes.IsBetween_Long TypedNodeInstance{ get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one creation is allowed per binding.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new MathNodes.IsBetween_Long();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is MathNodes.IsBetween_Long typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        // Thrown for a node whose type does not match; the existing binding is kept.
        throw new ArgumentException("Node instance is not of type " + typeof(MathNodes.IsBetween_Long));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount =>  base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null) return baseRef;

        switch (index)
        {
            // First local input after the base ones.
            case 0: return Value;
            case 1: return Min;
            case 2: return Max;
            // Past Max, the index shrinks by three and no input is returned here.
            default: index -= 3; break;
        }
        return null;
    }

    public override string NodeName => "Is Between";

    protected override void InitializeSyncMembers()
    {
        // Base initialisation comes first; the long references start empty.
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<long>>();
        Min = new SyncRef<INodeValueOutput<long>>();
        Max = new SyncRef<INodeValueOutput<long>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Min,
            5 => Max,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}


/// <summary>
/// Same layout with long2 inputs, backed by MathNodes.IsBetween_Long2.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_Long2 : ValueFunctionNode<ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<long2>> Value;
    public SyncRef<INodeValueOutput<long2>> Min;
    public SyncRef<INodeValueOutput<long2>> Max;

    public override Type NodeType => typeof(MathNodes.IsBetween_Long2);

    public MathNodes.IsBetween_Long2 TypedNodeInstance{ get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creating again before ClearInstance throws.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new MathNodes.IsBetween_Long2();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is MathNodes.IsBetween_Long2 typed)
        {
            // Adopting a matching node replaces any current binding.
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(MathNodes.IsBetween_Long2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Three long2 inputs are added to the base count.
    /// </summary>
    public override int NodeInputCount =>  base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null) return baseRef;

        switch (index)
        {
            case 0: return Value;
            case 1: return Min;
            case 2: return Max;
            // The index is reduced by three so a caller can continue the lookup.
            default: index -= 3; break;
        }
        return null;
    }

    public override string NodeName => "Is Between";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Value = new SyncRef<INodeValueOutput<long2>>();
        Min = new SyncRef<INodeValueOutput<long2>>();
        Max = new SyncRef<INodeValueOutput<long2>>();
    }

    /// <summary>
    /// Indices 0 to 2 are base members and 3 to 5 the long2 references.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Min,
            5 => Max,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}


/// <summary>
/// Same layout with long3 inputs, backed by MathNodes.IsBetween_Long3.
/// </summary>
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.IsBetween")]
public class IsBetween_Long3 : ValueFunctionNode<ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<long3>> Value;
    public SyncRef<INodeValueOutput<long3>> Min;
    public SyncRef<INodeValueOutput<long3>> Max;

    public override Type NodeType => typeof(MathNodes.IsBetween_Long3);

    public MathNodes.IsBetween_Long3 TypedNodeInstance{ get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guard against creating a second runtime node while one is bound.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");

        var node = new MathNodes.IsBetween_Long3();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is MathNodes.IsBetween_Long3 typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        // A node of any other type is refused with ArgumentException.
        throw new ArgumentException("Node instance is not of type " + typeof(MathNodes.IsBetween_Long3));
    }

    public override void ClearInstance()
    {
        // Unbinds the node so Instantiate can run again.
        TypedNodeInstance = null;
    }

    public override int NodeInputCount =>  base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var baseRef = base.GetInputInternal(ref index);
        if (baseRef is not null) return baseRef;

        switch (index)
        {
            case 0: return Value;
            case 1: return Min;
            case 2: return Max;
            // Past the three long3 inputs, the index is reduced by three and null is returned.
            default: index -= 3; break;
        }
        return null;
    }

    public override string NodeName => "Is Between";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Each reference starts empty and is filled when connected to a long3 output.
        Value = new SyncRef<INodeValueOutput<long3>>();
        Min = new SyncRef<INodeValueOutput<long3>>();
        Max = new SyncRef<INodeValueOutput<long3>>();
    }

    /// <summary>
    /// Anything outside 0 to 5 throws ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Value,
            4 => Min,
            5 => Max,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }
}
