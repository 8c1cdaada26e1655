/*
 * Editor-side wrapper for a ProtoFlux runtime node whose inputs are two float3 values and a float
 * epsilon, and whose result is a bool. No evaluation happens here. The class owns at most one
 * runtime node of the type NodeType reports: Instantiate creates it, AssociateInstanceInternal
 * attaches an existing one, and ClearInstance removes it. InitializeSyncMembers creates the three
 * inputs, which GetInputInternal and GetSyncMember then expose through fixed positional indices.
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
public class ApproximatelyNot_Float3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.float3>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.float3>> B;

    // One float tolerance is used for the float3 inputs, not a separate value per component.
    public SyncRef<INodeValueOutput<float>> Epsilon;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws while an instance is already held; after ClearInstance, a new one may be created.
    // With the as-cast, an N that does not match the node gives null.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float3();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float3 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Thrown for a null node or a node of another type, with TypedNodeInstance left unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds three inputs to the base class's count.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base checks the index first and may rewrite it via ref; a non-null return means a
        // base input matched.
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
        // The three local positions are subtracted from an unmatched index so that the remainder
        // carries forward; for example, 5 becomes 2.
        index -= 3;
        return null;
    }

    public override string NodeName => "!≈";

    protected override void InitializeSyncMembers()
    {
        // These references are assigned after the base members because GetSyncMember returns them
        // by position.
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.float3>>();
        Epsilon = new SyncRef<INodeValueOutput<float>>();
    }

    // Positions 0–2 map to the base's members and 3–5 to A, B and Epsilon; others throw
    // ArgumentOutOfRangeException. Changing the order changes which member each index reaches.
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

    // Static factory creating a fresh, uninstantiated wrapper.
    public static ApproximatelyNot_Float3 __New()
    {
        return new ApproximatelyNot_Float3();
    }
}
