/*
 * Links a synced component to a runtime node of the same name and adds one input list, Operands,
 * of references to uint4 value outputs. Instantiate creates the runtime node and refuses while one
 * is held, AssociateInstanceInternal accepts an existing matching node, and ClearInstance releases
 * it. Operands is numbered after the base class's input lists and sync members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[GroupingAttribute("Core.Operators.MultiNOR")]
[CategoryAttribute(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators/Boolean" })]
public class NOR_Multi_Uint4 : ValueFunctionNode<ExecutionContext, uint4>
{
    // Assigned in InitializeSyncMembers after base setup, and null before that.
    public SyncRefList<INodeValueOutput<uint4>> Operands;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Uint4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Uint4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Fails with InvalidOperationException when TypedNodeInstance is already set. The returned
    // value is cast with as, so a mismatched N produces null.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Uint4 tNode = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Uint4();
        TypedNodeInstance = tNode;
        return tNode as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Uint4 typedNode && typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException($"Node instance is not of type {typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.NOR_Multi_Uint4)}");
    }

    // Setting the instance to null is what lets Instantiate run again.
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputListCount => base.NodeInputListCount + 1;

    // When the base returns a list, that list wins. Otherwise index 0 gives Operands, and other
    // indices are decremented before returning null so that the count stays consistent for the
    // caller.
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

    public NOR_Multi_Uint4()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<uint4>>();
    }

    // Four members in a fixed order, and any other index throws.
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

    public static NOR_Multi_Uint4 __New()
    {
        return new NOR_Multi_Uint4();
    }
}
