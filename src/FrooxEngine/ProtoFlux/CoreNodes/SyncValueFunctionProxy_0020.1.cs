/*
 * Links a synced component to the node type given by NodeType, whose method takes seven arguments
 * and returns an unmanaged value. Unlike the other seven-argument proxies, Arg5 references an
 * object output, while Arg0 to Arg4 and Arg6 reference value outputs, following which type
 * parameters are constrained to unmanaged. TypedNodeInstance holds the one bound node, set by
 * Instantiate or AssociateInstanceInternal and cleared by ClearInstance. Index-based input and
 * output lookup defers to the base class first, then maps the leftover index onto these members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux.CoreNodes;
using Elements.Core;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    // T0 to T4 are unmanaged, so these slots reference value outputs.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    // T5 alone lacks the unmanaged constraint, which is why this single slot takes an object
    // output.
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    // global:: avoids resolving to this proxy class, whose namespace also contains
    // FrooxEngine.ProtoFlux.CoreNodes.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // A second call throws until ClearInstance runs. The cast to N can yield null even though the
    // node is already stored.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;

        return node as N;
    }

    // Overwrites a previous binding rather than rejecting it. A wrong type throws and leaves
    // TypedNodeInstance untouched.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // 7 must match cases 0 to 6 below, and 1 matches Result in GetOutputInternal.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base consumes its own inputs through the reference index. On null, the index is
        // relative to Arg0.
        var result = base.GetInputInternal(ref index);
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
            default:
                // Unmatched indexes drop by 7 for the next range. For example, 7 becomes 0 and
                // null is returned.
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;

        if (index == 0) return Result;
        // Past Result, the index drops by 1, so 1 becomes 0.
        index -= 1;

        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0020() { }

    // Arg5 is built as an object-output reference and the rest as value-output references,
    // mirroring the field types.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    // Base members occupy 0 to 4, arguments 5 to 11, and Result 12. Other indexes throw, so any
    // new member needs a slot.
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

    // Creates a proxy with no node bound.
    public static SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
