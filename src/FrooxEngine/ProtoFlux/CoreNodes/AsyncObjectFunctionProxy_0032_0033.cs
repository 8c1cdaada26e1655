/*
 * Four generic proxy components let a graph call an async method that returns Task<TResult>; the
 * four variants take six, seven or eight arguments. Each component keeps one runtime node of the
 * same name from the global FrooxEngine.ProtoFlux.CoreNodes namespace in TypedNodeInstance.
 * Instantiate creates that node once, AssociateInstanceInternal binds an existing one, and
 * ClearInstance drops it so the node can be created again. The ArgN fields are sync references to
 * other nodes' outputs, and Result is an output that this component owns. Input and output lookups
 * ask the base class first and only then look at this class's own members.
 */
using System;
using System.Threading.Tasks;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

#pragma warning disable

/// <summary>
/// Proxy for a seven-argument async method. The where clauses decide how each argument is linked:
/// unmanaged T0, T2, T3 and T6 use INodeValueOutput references, and T1, T4 and T5 use
/// INodeObjectOutput references. If a constraint changes, the matching field type and its
/// InitializeSyncMembers line must change with it.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T6 : unmanaged
{
    /// <summary>
    /// Each ArgN points at the output of another node that supplies argument N. The declaration
    /// order matches the GetInputInternal cases 0 to 6 and the GetSyncMember indices 5 to 11.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    /// <summary>
    /// Result is created and owned here rather than referenced, and it is reported as output case 0
    /// after any base outputs.
    /// </summary>
    public NodeObjectOutput<TResult> Result;

    /// <summary>
    /// The runtime node type has the same name and type arguments as this component but lives in
    /// FrooxEngine.ProtoFlux.CoreNodes, not in this file's
    /// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes namespace.
    /// </summary>
    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult>);
    /// <summary>
    /// The setter is private, so only Instantiate, AssociateInstanceInternal and ClearInstance
    /// change which node this component is bound to.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Can run only once per binding; a second call without ClearInstance throws
    /// InvalidOperationException. The node is stored before the cast, so if N cannot hold it, `as`
    /// returns null while TypedNodeInstance is still set, and any retry throws.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Null fails this type pattern just as a node of the wrong type does, so passing null
        // throws ArgumentException instead of unbinding; use ClearInstance to unbind.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    /// <summary>
    /// After this call Instantiate is allowed again, and NodeInstance returns null until a new node
    /// is created or associated.
    /// </summary>
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Adds the seven Arg references to whatever the base reports, so a base count of 2 gives 9.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base sees the index first through ref. If the base returns a reference, that
        // reference is returned as is. Otherwise the switch maps the remaining index to this
        // class's arguments: an index that arrives here as 3 returns Arg3.
        if (base.GetInputInternal(ref index) is ISyncRef syncRef) return syncRef;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            // On a miss the index is reduced by this class's seven inputs. For example, 9 becomes
            // 2, and null tells the caller the index was out of range.
            default: index -= 7; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        // Same chaining as the inputs: base outputs come first, and Result answers to case 0 of
        // whatever index is left.
        if (base.GetOutputInternal(ref index) is INodeOutput nodeOutput) return nodeOutput;
        switch (index)
        {
            case 0: return Result;
            default: index -= 1; return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0032()
    {
    }
    
    /// <summary>
    /// The base members are set up first. Until this runs, the Arg and Result fields are null, so
    /// GetSyncMember would return null for indices 5 to 12.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }
    
    /// <summary>
    /// A fixed index map: 0 to 4 are inherited members (persistent, updateOrder, EnabledField,
    /// Next, Method), then the arguments in order, then Result at 12. Any negative index or any
    /// index above 12 throws ArgumentOutOfRangeException. Reordering the cases changes which member
    /// each index refers to.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => this.Arg0,
        6 => this.Arg1,
        7 => this.Arg2,
        8 => this.Arg3,
        9 => this.Arg4,
        10 => this.Arg5,
        11 => this.Arg6,
        12 => this.Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Static factory that calls the public parameterless constructor.
    /// </summary>
    public static AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        => new AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument variant of the first class. The extra unmanaged T7 is linked through a value
/// output, which moves Result to sync index 13.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, T7, System.Threading.Tasks.Task<TResult>>>
    where T0 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;
    public NodeObjectOutput<TResult> Result;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Eight argument inputs on top of the base count.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef syncRef) return syncRef;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            // A miss here subtracts 8. For example, an index of 10 that the switch does not match
            // becomes 2.
            default: index -= 8; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput nodeOutput) return nodeOutput;
        switch (index)
        {
            case 0: return Result;
            default: index -= 1; return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0032()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeObjectOutput<TResult>();
    }
    
    /// <summary>
    /// Arg7 takes index 12, which pushes Result to 13. Indices from 14 up throw.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => this.Arg0,
        6 => this.Arg1,
        7 => this.Arg2,
        8 => this.Arg3,
        9 => this.Arg4,
        10 => this.Arg5,
        11 => this.Arg6,
        12 => this.Arg7,
        13 => this.Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    public static AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New()
        => new AsyncObjectFunctionProxy_0032<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Six-argument variant. T0 and T1 have no constraint here, so unlike the classes above they are
/// linked as object outputs; only T2 and T3 use value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, System.Threading.Tasks.Task<TResult>>>
    where T2 : unmanaged
    where T3 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public NodeObjectOutput<TResult> Result;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Six argument inputs, so a base count of 2 gives 8.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef syncRef) return syncRef;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            // A miss subtracts 6. For example, 7 becomes 1.
            default: index -= 6; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput nodeOutput) return nodeOutput;
        switch (index)
        {
            case 0: return Result;
            default: index -= 1; return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0033()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeObjectOutput<TResult>();
    }
    
    /// <summary>
    /// With six arguments, Result sits at index 11, and any index from 12 up throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => this.Arg0,
        6 => this.Arg1,
        7 => this.Arg2,
        8 => this.Arg3,
        9 => this.Arg4,
        10 => this.Arg5,
        11 => this.Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Static factory for the six-argument variant.
    /// </summary>
    public static AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult> __New()
        => new AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, TResult>();
}

/// <summary>
/// Seven-argument variant that has the same input count as the first class but a different link
/// kind for T0: here T0 is an object output, and only T2, T3 and T6 are value outputs.
/// </summary>
[GenericTypes(GenericTypesAttribute.Group.Object)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, T6, System.Threading.Tasks.Task<TResult>>>
    where T2 : unmanaged
    where T3 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeObjectOutput<TResult> Result;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Seven argument inputs added to the base count.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
	public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef syncRef) return syncRef;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            // A miss subtracts 7. For example, 8 becomes 1, and null is returned.
            default: index -= 7; return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput nodeOutput) return nodeOutput;
        switch (index)
        {
            case 0: return Result;
            default: index -= 1; return null;
        }
    }

    public override string NodeName => "Async Function Proxy";

    public AsyncObjectFunctionProxy_0033()
    {
    }
    
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeObjectOutput<TResult>();
    }
    
    /// <summary>
    /// Same layout as the first class: arguments at 5 to 11, Result at 12, and anything else
    /// throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => this.Next,
        4 => this.Method,
        5 => this.Arg0,
        6 => this.Arg1,
        7 => this.Arg2,
        8 => this.Arg3,
        9 => this.Arg4,
        10 => this.Arg5,
        11 => this.Arg6,
        12 => this.Result,
        _ => throw new ArgumentOutOfRangeException()
    };
    /// <summary>
    /// Static factory for the seven-argument variant.
    /// </summary>
    public static AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
        => new AsyncObjectFunctionProxy_0033<T0, T1, T2, T3, T4, T5, T6, TResult>();
}
