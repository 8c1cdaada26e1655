/*
 * Defines data-model wrappers for asynchronous function-proxy nodes that take four to eight
 * arguments and yield one unmanaged result. Each wrapper holds synced references to the outputs
 * that feed its arguments and a value output for the result. It creates or adopts exactly one
 * runtime node of the matching closed type. Flat input, output and member indices map onto its own
 * fields only after the base class's entries. Instantiate or AssociateInstanceInternal must bind
 * the node before NodeInstance is non-null, and ClearInstance releases it. Arguments from the
 * fifth onward must be unmanaged and are read through value outputs.
 */
using System;
using System.Threading.Tasks;
using Elements.Core;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Four-argument variant. All four arguments come from object outputs, so T0 to T3 carry no
/// constraint. TResult must be unmanaged because Result is a value output.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, Task<TResult>>> where TResult : unmanaged
{
    // Reference to the output supplying the first argument. InitializeSyncMembers creates it with
    // no target, and it sits at input index 0 and member index 5.
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    // Holds the awaited result. It is this class's only output: index 0 after the base outputs,
    // and member index 9.
    public NodeValueOutput<TResult> Result;

    // The global:: prefix is required because this namespace contains a nested FrooxEngine.
    // Without it the name would resolve under FrooxEngine.FrooxEngine and miss the runtime node
    // class of the same name.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult>);

    // The bound runtime node. It is null until Instantiate or AssociateInstanceInternal runs, and
    // null again after ClearInstance. The private setter keeps those three methods as its only
    // writers.
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Allows at most one node per binding. A second call before ClearInstance throws instead
        // of replacing the bound node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // The node is stored even when N does not match it. In that case the caller gets null from
        // the as cast, yet a later Instantiate still throws.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Adopts an existing node only if its exact closed generic type matches. A node with
        // another arity or other type arguments reaches the throw below, which names the expected
        // type.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        // Drops only the reference, not the node. This lets Instantiate or
        // AssociateInstanceInternal bind a new node afterwards.
        TypedNodeInstance = null;
    }

    // Four more than the base, one per case in GetInputInternal. The count and the switch must
    // change together.
    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its own inputs first. Only when it returns null is the remaining index
        // read as zero-based over Arg0 to Arg3.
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
            // An index past this class's inputs is reduced by four so a further caller can keep
            // walking. For example, 6 becomes 2 and null is returned.
            index -= 4;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Outputs follow the same scheme with a single slot. After the base, index 0 is Result.
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        // Any larger index is reduced by one for the next level, so 3 becomes 2 and null is
        // returned.
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base call runs first so inherited members exist before the argument references and
        // Result are created.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Fixed member order: 0 to 4 are inherited members, 5 to 8 are Arg0 to Arg3, and 9 is Result.
    // Any other index, including a negative one, throws. Adding a field means updating this table,
    // InitializeSyncMembers and both counts together.
    public override ISyncMember GetSyncMember(int index) => index switch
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

    // Returns a fresh wrapper with no node bound. NodeInstance stays null until Instantiate or
    // AssociateInstanceInternal is called on it.
    public static AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult> __New()
    {
        return new AsyncValueFunctionProxy_000F<T0, T1, T2, T3, TResult>();
    }
}
/// <summary>
/// Five-argument variant. Arg4 reads from a value output, so T4 must be unmanaged like TResult,
/// while T0 to T3 stay unconstrained.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, Task<TResult>>> where T4 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    // The fifth argument is the first one taken through INodeValueOutput rather than
    // INodeObjectOutput. It sits at input index 4 and member index 9.
    public SyncRef<INodeValueOutput<T4>> Arg4;

    // Moves to member index 10 because Arg4 takes index 9.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Throws rather than overwrite, so a bound node is never silently replaced.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The runtime check requires all six type arguments to match. A four-argument node, for
        // example, is rejected.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Five inputs, matching cases 0 to 4 below.
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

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
            // Remaining indices lose five. For example, 7 after the base becomes 2 and null is
            // returned.
            index -= 5;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        // As in every variant here, only one output exists, so the index drops by one.
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // Arg4 is created as a value-output reference, matching its declared type.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Indices 5 to 9 are Arg0 to Arg4 and 10 is Result. Index 11 or above throws.
    public override ISyncMember GetSyncMember(int index) => index switch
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

    // Builds an unbound wrapper; no runtime node exists until one is instantiated or associated.
    public static AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult> __New()
    {
        return new AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, TResult>();
    }
}
/// <summary>
/// Six-argument variant. T4 and T5 must be unmanaged because both arguments come from value
/// outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, Task<TResult>>> where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    // Sixth argument at input index 5 and member index 10.
    public SyncRef<INodeValueOutput<T5>> Arg5;

    // Result shifts to member index 11 here.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Guards against a second node while TypedNodeInstance is still set. ClearInstance
            // must come first.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a node of exactly this seven-parameter closed type is accepted.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six inputs, one per switch case 0 to 5.
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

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
            // Reduced by six, so an index of 9 left after the base becomes 3.
            index -= 6;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        // The base's outputs come before Result, so this class's output index starts at 0 only
        // after them.
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The six argument references start empty; nothing here connects them to a source.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Arguments occupy 5 to 10 and Result is 11. Any index outside 0 to 11 throws
    // ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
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

    public static AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
/// <summary>
/// Seven-argument variant. T4, T5, T6 and TResult must be unmanaged, while the first four arguments
/// stay object-typed.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, Task<TResult>>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    // Seventh argument at input index 6 and member index 11.
    public SyncRef<INodeValueOutput<T6>> Arg6;

    // Member index 12 in this arity.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // The new node has the same closed generic type that NodeType reports, so
        // AssociateInstanceInternal would also accept it.
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = typedNodeInstance;
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs, matching cases 0 to 6.
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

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
            // Reduced by seven; for example, an index of 10 becomes 3.
            index -= 7;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // The base members are set up before the seven argument references and Result.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    // The five inherited members, then Arg0 to Arg6 at 5 to 11, then Result at 12. Other indices
    // throw.
    public override ISyncMember GetSyncMember(int index) => index switch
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

    // Unbound factory result; binding happens only through Instantiate or
    // AssociateInstanceInternal.
    public static AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
/// <summary>
/// Eight-argument variant and the largest here. Arguments five to eight and the result must all be
/// unmanaged value types.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, Task<TResult>>> where T4 : unmanaged where T5 : unmanaged where T6 : unmanaged where T7 : unmanaged where TResult : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    // Eighth argument at input index 7 and member index 12.
    public SyncRef<INodeValueOutput<T7>> Arg7;

    // Member index 13, the last one this class exposes.
    public NodeValueOutput<TResult> Result;

    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Same single-binding rule as the smaller variants.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = typedNodeInstance;
        // As above, a mismatched N yields null while the node stays bound.
        return typedNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only a node with all nine type arguments equal to this wrapper's.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)?.ToString());
    }

    public override void ClearInstance()
    {
        // Releasing the reference is the only way to allow a new Instantiate on this wrapper.
        TypedNodeInstance = null;
    }

    // Eight inputs, matching cases 0 to 7.
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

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
        case 7:
            return Arg7;
        default:
            // Reduced by eight; for example, 11 becomes 3 and null is returned.
            index -= 8;
            return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput outputInternal = base.GetOutputInternal(ref index);
        if (outputInternal != null)
        {
            return outputInternal;
        }
        if (index == 0)
        {
            // Result is again the sole output at index 0 after the base.
            return Result;
        }
        index--;
        return null;
    }

    public override string NodeName => "Async Function Proxy";

    protected override void InitializeSyncMembers()
    {
        // All eight argument references and Result are created only after the base members.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Arg0 to Arg7 occupy 5 to 12 and Result is 13. Any index outside 0 to 13 throws.
    public override ISyncMember GetSyncMember(int index) => index switch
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
        12 => Arg7, 
        13 => Result, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

    // Creates an unbound wrapper, like the factories of the smaller variants.
    public static AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
    {
        return new AsyncValueFunctionProxy_000F<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
    }
}
