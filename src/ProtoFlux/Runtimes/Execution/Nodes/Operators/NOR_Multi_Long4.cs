/*
 * Wraps a runtime node of the same name in a synced component that adds one input list, Operands,
 * holding references to long4 value outputs. A runtime instance is either created by Instantiate
 * or attached by AssociateInstanceInternal, and is held in TypedNodeInstance until ClearInstance
 * drops it. Input lists and sync members are looked up by index, with Operands placed after
 * whatever the base class exposes.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.MultiNOR")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Multi_Long4 : ValueFunctionNode<ExecutionContext, long4>
{
    // Created in InitializeSyncMembers, so the field stays null until that setup has run.
    public SyncRefList<INodeValueOutput<long4>> Operands;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Refuses to run while TypedNodeInstance is set, so ClearInstance must come first. The result
    // is cast with as, so an N the node cannot be converted to yields null rather than an
    // exception.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long4 tNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long4();
        TypedNodeInstance = tNode;
        return tNode as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long4 typedNode && typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Long4)}");
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputListCount => base.NodeInputListCount + 1;

    // An index left over after the base lists is local to this class: 0 returns Operands, and any
    // other value is lowered by one before null is returned, so the caller can keep counting past
    // this list.
    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList inputListInternal = base.GetInputListInternal(ref index);
        if (inputListInternal != null)
        {
            return inputListInternal;
        }
        if (index == 0)
        {
            return Operands;
        }
        index--;
        return null;
    }

    public override string NodeName => "NOR";

    public NOR_Multi_Long4()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<long4>>();
    }

    // The order is fixed at four members, and any other index throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => Operands, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static NOR_Multi_Long4 __New()
    {
        return new NOR_Multi_Long4();
    }
}
