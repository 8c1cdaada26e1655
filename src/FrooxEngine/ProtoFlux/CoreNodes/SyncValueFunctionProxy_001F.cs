/*
 * Links a synced component to the node type reported by NodeType, whose method takes seven
 * arguments and returns an unmanaged value. Arg0 to Arg4 reference object outputs and Arg5 and
 * Arg6 reference value outputs, matching the unmanaged constraints. Result is the single output.
 * One node at a time is held in TypedNodeInstance, either created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance releases it. Input and output lookups pass a shared
 * index through the base class first and then map the remainder.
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
public class SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, T6, TResult>>
    where T5 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    // These five slots reference object outputs because T0 to T4 may be reference types.
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeObjectOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    // The unmanaged constraints on T5 and T6 permit value-output references here.
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    // Without global::, the name would resolve inside this proxy's own namespace and point back at
    // this class.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws while a node is bound. If the cast to N fails, the method returns null, yet the node
    // is still kept.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;

        return node as N;
    }

    // Replaces any existing binding without checking for one. A mismatched node throws
    // ArgumentException before anything is stored.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Seven inputs, one per case 0 to 6 in GetInputInternal. These numbers must change together.
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // After the base call consumes its own range through the reference index, a null result
        // means the index now counts from Arg0.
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
                // An index outside 0 to 6 is lowered by 7 so lookup can continue beyond this
                // class. For example, 9 becomes 2.
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;

        if (index == 0) return Result;
        // Index 0 is Result. Otherwise 1 is subtracted, so 4 becomes 3.
        index -= 1;

        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_001F() { }

    // Fields are created in declaration order after the base members, the same order GetSyncMember
    // uses.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeObjectOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Result = new NodeValueOutput<TResult>();
    }

    // 0 to 4 map to base members, 5 to 11 to Arg0 to Arg6, and 12 to Result. Anything else throws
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
        11 => Arg6,
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    // Builds a proxy whose TypedNodeInstance is still null.
    public static SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new SyncValueFunctionProxy_001F<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
