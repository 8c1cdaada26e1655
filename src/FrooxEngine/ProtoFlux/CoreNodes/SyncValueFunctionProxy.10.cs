/*
 * Four data-model wrappers for function-proxy nodes; each pairs a synced description of inputs and
 * one output with a single runtime node of the matching generic type in the global
 * FrooxEngine.ProtoFlux.CoreNodes namespace. Instantiate creates that runtime node once, or
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it so either can run
 * again. Every argument is a SyncRef to another node's output: unmanaged type parameters use value
 * outputs and the rest use object outputs, while the result is a value output. Input, output and
 * sync-member lookups first defer to the DataModelMethodProxy base and then map the remaining
 * indices onto this class's own fields in declaration order.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes;

#pragma warning disable 1591

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Eight-argument variant whose first argument is also unmanaged, so Arg0 links to a value output;
/// T2, T3 and T5 have no constraint and link to object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Type0411)]
public class ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// The global:: prefix is needed because this file's namespace,
    /// FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes, would otherwise capture the name and resolve it
    /// to this wrapper class rather than the runtime node.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    /// <summary>
    /// Holds at most one runtime node per wrapper; it is set by Instantiate or
    /// AssociateInstanceInternal and reset to null by ClearInstance.
    /// </summary>
    public global::FrooxEngine.ProtoFlux.CoreNodes.ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Creating a second node while one is held throws, so a caller must call ClearInstance before
    /// instantiating again.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new();
        TypedNodeInstance = node;
        // The as cast yields null when N is not compatible with the concrete node type, rather
        // than throwing.
        return node as N;
    }

    /// <summary>
    /// Used when a node already exists; a node of any other generic instantiation, for example one
    /// with a different TResult, is rejected with ArgumentException and the held instance is left
    /// unchanged.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            TypedNodeInstance = typedNodeInstance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    /// <summary>
    /// After this, NodeInstance is null and Instantiate may be called again.
    /// </summary>
    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Each ArgN is a reference to the output of the node that supplies that argument, not a stored
    /// value; its interface follows the constraint on its type parameter.
    /// </summary>
    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeValueOutput<T7>> Arg7;

    /// <summary>
    /// The single output; it is counted by NodeOutputCount and is index 0 of GetOutputInternal
    /// after the base outputs.
    /// </summary>
    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// The added 8 must equal the number of cases in GetInputInternal's switch, or enumerated
    /// inputs and looked-up inputs fall out of step.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Indexes run through the base inputs first; once the base returns null, index is read as
    /// local to this class, so 0 gives Arg0 and 7 gives Arg7.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base receives index by ref and may change it, so the switch below sees whatever
        // value the base leaves.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
        }
        // When nothing matched, the local count is subtracted so the caller gets the index
        // relative to whatever follows; for example, a local 10 leaves as 2.
        index -= 8;
        return null;
    }

    /// <summary>
    /// Same scheme as inputs with one local slot: local 0 gives Result, and any other value is
    /// reduced by 1 before null is returned.
    /// </summary>
    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0: return Result;
        }
        index -= 1;
        return null;
    }

    /// <summary>
    /// The same display name is shared by all four proxy classes; only their generic signatures
    /// tell them apart.
    /// </summary>
    public override string NodeName => "Function Proxy";

    /// <summary>
    /// The base members must exist before the arguments, because GetSyncMember numbers base members
    /// 0 to 4 ahead of them.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Maps sync-member indices to fields: 0 to 4 are the base members, 5 to 12 are Arg0 to Arg7,
    /// 13 is Result, and anything else throws ArgumentOutOfRangeException; the order matches
    /// InitializeSyncMembers.
    /// </summary>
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
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Static factory that returns a fresh wrapper with no runtime node attached.
    /// </summary>
    public static ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new ValueSyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

/// <summary>
/// Six-argument variant: only T1, T4 and TResult are unmanaged, so Arg1 and Arg4 link to value
/// outputs and Arg0, Arg2, Arg3 and Arg5 link to object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Type0411)]
public class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
    where T1 : unmanaged
    where T4 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// The runtime node type shares this class's name and generic arity; only its namespace
    /// differs.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> node = new();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> typedNodeInstance)
            TypedNodeInstance = typedNodeInstance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Arg0 is an object-output reference here, unlike the eight-argument class above whose T0 is
    /// unmanaged.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// Six local inputs after the base inputs, matching cases 0 to 5 of GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// After the base pass, local indices 0 to 5 select Arg0 to Arg5 in order.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
        }
        // A local index of 6 or more falls through and is reduced by 6; for example, 9 leaves as
        // 3.
        index -= 6;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0: return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    /// <summary>
    /// Members are created in the same order as their positions in GetSyncMember.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Base members occupy 0 to 4, Arg0 to Arg5 occupy 5 to 10 and Result is 11; 12 members in all,
    /// and any other index throws.
    /// </summary>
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
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Static factory for this six-argument wrapper.
    /// </summary>
    public static SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, TResult>();
}

/// <summary>
/// Seven-argument variant: T1, T4, T6 and TResult are unmanaged and link to value outputs, while
/// T0, T2, T3 and T5 link to object outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Type0411)]
public class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T1 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> node = new();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> typedNodeInstance)
            TypedNodeInstance = typedNodeInstance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// Argument fields follow the delegate parameter order, so ArgN supplies parameter N of the
    /// Func type.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// Seven local inputs, so cases 0 to 6 in GetInputInternal must stay in step with this count.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
        }
        // An unmatched local index drops by 7; for example, 7 leaves as 0.
        index -= 7;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0: return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indices 5 to 11 are Arg0 to Arg6 and 12 is Result; this is 13 members, and index 13 or
    /// higher throws.
    /// </summary>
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
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Static factory for this seven-argument wrapper.
    /// </summary>
    public static SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult> __New() => new SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, TResult>();
}

/// <summary>
/// Eight-argument variant with the same slots as the seven-argument class plus Arg7 as a value
/// output; it differs from the first class only in Arg0, which links to an object output here.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Type0411)]
public class SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, T7, TResult>>
    where T1 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// Different generic arity from the seven-argument class, so the two resolve to distinct
    /// runtime node types.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> node = new();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> typedNodeInstance)
            TypedNodeInstance = typedNodeInstance;
        else
            throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>)}");
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    /// <summary>
    /// T0 is unconstrained, so Arg0 accepts an object output.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeValueOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeValueOutput<T7>> Arg7;

    public NodeValueOutput<TResult> Result;

    /// <summary>
    /// Eight local inputs, matching cases 0 to 7 of GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null) return result;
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
        }
        // For a local index such as 8, no case matches and it leaves as 0.
        index -= 8;
        return null;
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput result = base.GetOutputInternal(ref index);
        if (result != null) return result;
        switch (index)
        {
            case 0: return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
        Result = new NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Same 14-member layout as the first class: base 0 to 4, Arg0 to Arg7 at 5 to 12, Result at
    /// 13.
    /// </summary>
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
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// Static factory for this eight-argument wrapper.
    /// </summary>
    public static SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult> __New() => new SyncValueFunctionProxy<T0, T1, T2, T3, T4, T5, T6, T7, TResult>();
}

#pragma warning restore 1591
