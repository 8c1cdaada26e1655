using System;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Holds a cross-call function proxy whose arguments are read from node outputs and whose result is a <see cref="T:FrooxEngine.ProtoFlux.NodeValueOutput`1" />.
/// </summary>
/// <typeparam name="T0">Type of the first argument</typeparam>
/// <typeparam name="T1">Type of the second argument</typeparam>
/// <typeparam name="T2">Type of the third argument</typeparam>
/// <typeparam name="TResult">Type of the result</typeparam>
[GenericTypes(GenericTypesAttribute.Group.Unpooled)]
[Category(new string[] {
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncValueFunctionProxy_0005<T0, T1, T2, TResult> : DataModelMethodProxy<Func<T0, T1, T2, TResult>> where T1 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A binding owns at most one node. Creating a second node would orphan the first one, so
        // the call fails instead. ClearInstance must run before this can be called again.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, TResult> syncValueFunctionProxy_0005 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, TResult>();
        TypedNodeInstance = syncValueFunctionProxy_0005;
        // The caller chooses N. If N is not compatible with the created node, "as" returns null,
        // but the node is still stored in TypedNodeInstance.
        return syncValueFunctionProxy_0005 as N;
    }

    // Adopts a node made elsewhere instead of creating one. Only the exact generic node type with
    // the same type arguments is accepted. Any other node throws, and TypedNodeInstance is left
    // unchanged.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, TResult> syncValueFunctionProxy_0005)
        {
            TypedNodeInstance = syncValueFunctionProxy_0005;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, TResult>)}");
    }

    public override void ClearInstance()
    {
        // This only drops the reference, which allows Instantiate to succeed again. The node
        // itself and the argument wiring are left as they are.
        TypedNodeInstance = null;
    }

    // The added count must stay equal to the number of cases handled in GetInputInternal.
    // Otherwise inputs are hidden, or lookups run past the end.
    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Gets a sync member that acts as an input to the node.
    /// </summary>
    /// <param name="index">The input index to fetch.</param>
    /// <returns>Returns the node input on the specified index. May return <see langword="null" />.</returns>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the index first and returns its own inputs before this class's. On a
        // miss it is expected to leave index counting from this class's first input, which is the
        // same convention the default branch below follows.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        // Argument order is fixed: index 0 is Arg0, up to index 2, which is Arg2. Reordering these
        // cases changes which wire a saved or connected input refers to.
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            default:
                // On a miss, the index is moved past this class's three inputs so a deriving class
                // can continue from zero. For example, 5 becomes 2 and null is returned. This
                // count must match the "+ 3" in NodeInputCount.
                index -= 3;
                return null;
        }
    }

    /// <summary>
    /// Gets a node output directly.
    /// </summary>
    /// <param name="index">The index of the output.</param>
    /// <returns>Returns the specified node output. May return <see langword="null" />.</returns>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // There is a single output, so index 0 is Result. Any other index is reduced by one on the
        // way out, matching the "+ 1" in NodeOutputCount.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    // The base members must be created first, because GetSyncMember numbers them 0 to 4 ahead of
    // this class's fields.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Arg0 and Arg2 are object outputs. Arg1 and Result are value outputs, which is why T1 and
        // TResult are constrained to unmanaged while T0 and T2 are not.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The indices are positional and continue after the base members at 0 to 4, so the
        // arguments start at 5 and Result comes last. Inserting or reordering entries shifts every
        // later index. Anything past 8 throws.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    // Parameterless factory that returns a fresh binding. The binding starts with no node
    // attached.
    public static SyncValueFunctionProxy_0005<T0, T1, T2, TResult> __New()
    {
        return new SyncValueFunctionProxy_0005<T0, T1, T2, TResult>();
    }
}

/// <summary>
/// Holds a cross-call function proxy whose arguments are read from node outputs and whose result is a <see cref="T:FrooxEngine.ProtoFlux.NodeValueOutput`1" />.
/// </summary>
/// <typeparam name="T0">Type of the first argument</typeparam>
/// <typeparam name="T1">Type of the second argument</typeparam>
/// <typeparam name="T2">Type of the third argument</typeparam>
/// <typeparam name="T3">Type of the fourth argument</typeparam>
/// <typeparam name="TResult">Type of the result</typeparam>
[GenericTypes(GenericTypesAttribute.Group.Unpooled)]
[Category(new string[] {
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, TResult>> where T1 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // At most one node per binding. Call ClearInstance before creating another.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> syncValueFunctionProxy_0005 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = syncValueFunctionProxy_0005;
        return syncValueFunctionProxy_0005 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact node type with matching type arguments is adopted. Anything else throws
        // and leaves the current instance unchanged.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> syncValueFunctionProxy_0005)
        {
            TypedNodeInstance = syncValueFunctionProxy_0005;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This must match the four cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Gets a sync member that acts as an input to the node.
    /// </summary>
    /// <param name="index">The input index to fetch.</param>
    /// <returns>Returns the node input on the specified index. May return <see langword="null" />.</returns>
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
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            default:
                // On a miss, the index is moved past the four inputs. For example, 6 becomes 2.
                // This must equal the "+ 4" in NodeInputCount.
                index -= 4;
                return null;
        }
    }

    /// <summary>
    /// Gets a node output directly.
    /// </summary>
    /// <param name="index">The index of the output.</param>
    /// <returns>Returns the specified node output. May return <see langword="null" />.</returns>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // There is a single output, so index 0 is Result. Other indices are reduced by one.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // T1 and T3 feed value outputs and must be unmanaged. T0 and T2 come through object
        // outputs.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The base members occupy 0 to 4, Arg0 to Arg3 occupy 5 to 8, and Result is 9. Indices
        // past 9 throw. The positions must stay stable for anything that refers to members by
        // index.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult> __New()
    {
        return new SyncValueFunctionProxy_0005<T0, T1, T2, T3, TResult>();
    }
}

/// <summary>
/// Holds a cross-call function proxy whose arguments are read from node outputs and whose result is a <see cref="T:FrooxEngine.ProtoFlux.NodeValueOutput`1" />.
/// </summary>
/// <typeparam name="T0">Type of the first argument</typeparam>
/// <typeparam name="T1">Type of the second argument</typeparam>
/// <typeparam name="T2">Type of the third argument</typeparam>
/// <typeparam name="T3">Type of the fourth argument</typeparam>
/// <typeparam name="T4">Type of the fifth argument</typeparam>
/// <typeparam name="TResult">Type of the result</typeparam>
[GenericTypes(GenericTypesAttribute.Group.Unpooled)]
[Category(new string[] {
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // At most one node per binding. Call ClearInstance before creating another.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy_0005 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = syncValueFunctionProxy_0005;
        return syncValueFunctionProxy_0005 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact node type with matching type arguments is adopted. Anything else throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> syncValueFunctionProxy_0005)
        {
            TypedNodeInstance = syncValueFunctionProxy_0005;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This must match the five cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Gets a sync member that acts as an input to the node.
    /// </summary>
    /// <param name="index">The input index to fetch.</param>
    /// <returns>Returns the node input on the specified index. May return <see langword="null" />.</returns>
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
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            default:
                // On a miss, the index is moved past the five inputs. For example, 7 becomes 2.
                // This must equal the "+ 5" in NodeInputCount.
                index -= 5;
                return null;
        }
    }

    /// <summary>
    /// Gets a node output directly.
    /// </summary>
    /// <param name="index">The index of the output.</param>
    /// <returns>Returns the specified node output. May return <see langword="null" />.</returns>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // There is a single output, so index 0 is Result. Other indices are reduced by one.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Only Arg0 and Arg2 are object outputs. All other arguments and Result are value outputs
        // with unmanaged types.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Arguments run from 5 to 9 and Result is 10. Indices past 10 throw.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, TResult>();
    }
}

/// <summary>
/// Holds a cross-call function proxy whose arguments are read from node outputs and whose result is a <see cref="T:FrooxEngine.ProtoFlux.NodeValueOutput`1" />.
/// </summary>
/// <typeparam name="T0">Type of the first argument</typeparam>
/// <typeparam name="T1">Type of the second argument</typeparam>
/// <typeparam name="T2">Type of the third argument</typeparam>
/// <typeparam name="T3">Type of the fourth argument</typeparam>
/// <typeparam name="T4">Type of the fifth argument</typeparam>
/// <typeparam name="T5">Type of the sixth argument</typeparam>
/// <typeparam name="TResult">Type of the result</typeparam>
[GenericTypes(GenericTypesAttribute.Group.Unpooled)]
[Category(new string[] {
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // At most one node per binding. Call ClearInstance before creating another.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_0005 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = syncValueFunctionProxy_0005;
        return syncValueFunctionProxy_0005 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact node type with matching type arguments is adopted. Anything else throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> syncValueFunctionProxy_0005)
        {
            TypedNodeInstance = syncValueFunctionProxy_0005;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This must match the six cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Gets a sync member that acts as an input to the node.
    /// </summary>
    /// <param name="index">The input index to fetch.</param>
    /// <returns>Returns the node input on the specified index. May return <see langword="null" />.</returns>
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
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            default:
                // On a miss, the index is moved past the six inputs. For example, 8 becomes 2.
                // This must equal the "+ 6" in NodeInputCount.
                index -= 6;
                return null;
        }
    }

    /// <summary>
    /// Gets a node output directly.
    /// </summary>
    /// <param name="index">The index of the output.</param>
    /// <returns>Returns the specified node output. May return <see langword="null" />.</returns>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // There is a single output, so index 0 is Result. Other indices are reduced by one.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Only Arg0 and Arg2 are object outputs. All other arguments and Result are value outputs
        // with unmanaged types.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Arguments run from 5 to 10 and Result is 11. Indices past 11 throw.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, TResult>();
    }
}

/// <summary>
/// Holds a cross-call function proxy whose arguments are read from node outputs and whose result is a <see cref="T:FrooxEngine.ProtoFlux.NodeValueOutput`1" />.
/// </summary>
/// <typeparam name="T0">Type of the first argument</typeparam>
/// <typeparam name="T1">Type of the second argument</typeparam>
/// <typeparam name="T2">Type of the third argument</typeparam>
/// <typeparam name="T3">Type of the fourth argument</typeparam>
/// <typeparam name="T4">Type of the fifth argument</typeparam>
/// <typeparam name="T5">Type of the sixth argument</typeparam>
/// <typeparam name="T6">Type of the seventh argument</typeparam>
/// <typeparam name="TResult">Type of the result</typeparam>
[GenericTypes(GenericTypesAttribute.Group.Unpooled)]
[Category(new string[] {
    "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes"
})]
public class SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>> where T1 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // At most one node per binding. Call ClearInstance before creating another.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_0005 = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = syncValueFunctionProxy_0005;
        return syncValueFunctionProxy_0005 as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only the exact node type with matching type arguments is adopted. Anything else throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> syncValueFunctionProxy_0005)
        {
            TypedNodeInstance = syncValueFunctionProxy_0005;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This must match the seven cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Gets a sync member that acts as an input to the node.
    /// </summary>
    /// <param name="index">The input index to fetch.</param>
    /// <returns>Returns the node input on the specified index. May return <see langword="null" />.</returns>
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
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            case 6:
                return Arg6;
            default:
                // On a miss, the index is moved past the seven inputs. For example, 9 becomes 2.
                // This must equal the "+ 7" in NodeInputCount.
                index -= 7;
                return null;
        }
    }

    /// <summary>
    /// Gets a node output directly.
    /// </summary>
    /// <param name="index">The index of the output.</param>
    /// <returns>Returns the specified node output. May return <see langword="null" />.</returns>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        // There is a single output, so index 0 is Result. Other indices are reduced by one.
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Only Arg0 and Arg2 are object outputs. All other arguments and Result are value outputs
        // with unmanaged types.
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Arguments run from 5 to 11 and Result is 12. Indices past 12 throw.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Next,
            4 => Method,
            5 => Arg0,
            6 => Arg1,
            7 => Arg2,
            8 => Arg3,
            9 => Arg4,
            10 => Arg5,
            11 => Arg6,
            12 => Result,
            _ => throw new ArgumentOutOfRangeException(),
        };
    }

    public static SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_0005<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
