/*
 * Editor-side wrapper for a ProtoFlux runtime node with two float2 inputs and a float epsilon,
 * producing a bool. The wrapper performs no math and only keeps track of one runtime node of the
 * type NodeType gives. Instantiate creates that node, AssociateInstanceInternal can attach an
 * existing node of the right type, and ClearInstance frees the slot. The three inputs are created
 * in InitializeSyncMembers and listed in a fixed order through GetInputInternal and GetSyncMember.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Nodes.FrooxEngine;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Operators;
#pragma warning disable 1591, 1573

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.ApproximatelyNot")]
public class ApproximatelyNot_Float2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.float2>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.float2>> B;

    // A single float tolerance covers the whole float2 comparison rather than one value per
    // component.
    public SyncRef<INodeValueOutput<float>> Epsilon;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already held, so callers reset with ClearInstance first. Because of the
    // as-cast, a mismatched N produces null even though the node has been stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Both null and a wrong node type raise this, and no instance is assigned.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base count plus A, B and Epsilon.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base is queried first and may adjust index via ref; a non-null answer belongs to the
        // base.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null)
        {
            return inputInternal;
        }
        switch (index)
        {
        case 0:
            return A;
        case 1:
            return B;
        case 2:
            return Epsilon;
        }
        // An unmatched index drops by three so that a caller can continue past these inputs; for
        // example, 3 becomes 0 and 8 becomes 5.
        index -= 3;
        return null;
    }

    public override string NodeName => "!≈";

    protected override void InitializeSyncMembers()
    {
        // The references are made after the base members, since GetSyncMember returns them
        // directly by position.
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.float2>>();
        Epsilon = new SyncRef<INodeValueOutput<float>>();
    }

    // Members are numbered 0 persistent, 1 updateOrder, 2 EnabledField, 3 A, 4 B, 5 Epsilon, and
    // any other number throws. Moving a case changes what that index returns.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
        case 0:
            return persistent;
        case 1:
            return updateOrder;
        case 2:
            return EnabledField;
        case 3:
            return A;
        case 4:
            return B;
        case 5:
            return Epsilon;
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    // Static factory returning a fresh wrapper with no attached runtime node.
    public static ApproximatelyNot_Float2 __New()
    {
        return new ApproximatelyNot_Float2();
    }
}
