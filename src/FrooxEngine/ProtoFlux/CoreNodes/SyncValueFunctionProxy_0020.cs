/*
 * Links a synced component to the node type named by NodeType, whose method takes six arguments
 * and returns an unmanaged value. Arg0 to Arg4 reference value outputs, Arg5 references an object
 * output because T5 is unconstrained, and Result is the single output. One node is held in
 * TypedNodeInstance, bound by Instantiate or AssociateInstanceInternal and released by
 * ClearInstance. Inputs and outputs are located by a running index that the base class reduces
 * first, before this class maps its six inputs and one output.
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
public class SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<Func<T0, T1, T2, T3, T4, T5, TResult>>
    where T0 : unmanaged
    where T1 : unmanaged
    where T2 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where TResult : unmanaged
{
    // Value-output references, allowed because T0 to T4 are unmanaged.
    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeValueOutput<T1>> Arg1;
    public SyncRef<INodeValueOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    // Object-output reference, since T5 has no unmanaged constraint.
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public NodeValueOutput<TResult> Result;

    // global:: is needed because the unprefixed name would resolve to this proxy class within its
    // own namespace.
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance { get; private set; }
    public override INode NodeInstance => TypedNodeInstance;
    // Throws if a node is already bound. The node is stored even when the cast to N returns null.
    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;

        return node as N;
    }

    // Replaces any bound node without a check. If the node is not of the expected type,
    // ArgumentException is thrown and nothing changes.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }

        throw new ArgumentException($"Node instance is not of type {typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Six inputs, matching cases 0 to 5 in GetInputInternal, plus the single Result output.
    public override int NodeInputCount => base.NodeInputCount + 6;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base call reduces the reference index past its own inputs. Null means the index now
        // starts at Arg0.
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
            default:
                // Indexes past 5 drop by 6, so 8 becomes 2, leaving the rest for any later range.
                index -= 6;
                return null;
        }
    }

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        var result = base.GetOutputInternal(ref index);
        if (result != null) return result;

        if (index == 0) return Result;
        // Nonzero indexes drop by 1, so 3 becomes 2.
        index -= 1;

        return null;
    }

    public override string NodeName => "Function Proxy";

    public SyncValueFunctionProxy_0020() { }

    // Base members are created first, then the fields in the order GetSyncMember numbers them.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeValueOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Result = new NodeValueOutput<TResult>();
    }

    // 0 to 4 map to base members, 5 to 10 to Arg0 to Arg5, and 11 to Result. Any other index
    // throws.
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

    // Returns a new proxy whose node is not yet bound.
    public static SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult> __New()
    {
        return new SyncValueFunctionProxy_0020<T0, T1, T2, T3, T4, T5, TResult>();
    }
}
