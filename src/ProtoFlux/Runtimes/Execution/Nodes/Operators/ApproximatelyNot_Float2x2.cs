/*
 * Editor-side wrapper for a ProtoFlux runtime node that takes two float2x2 matrices and a float
 * epsilon, and returns a bool. Evaluation is left to the runtime node of the type NodeType names;
 * this class only manages that node. Instantiate creates it, AssociateInstanceInternal binds a
 * given one, and ClearInstance lets go of it. The three input references come from
 * InitializeSyncMembers and are reachable in a fixed order both by input index (GetInputInternal)
 * and by sync member index (GetSyncMember).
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
public class ApproximatelyNot_Float2x2 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.float2x2>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.float2x2>> B;

    // The tolerance is one float value, not a matrix like A and B.
    public SyncRef<INodeValueOutput<float>> Epsilon;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2x2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2x2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Refuses to create a second node while one is held; ClearInstance has to run before another
    // call. An as-cast to N yields null for an incompatible N.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2x2 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2x2();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2x2 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // A null node or one of any other type ends here, and the existing instance is left alone.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float2x2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Counts A, B and Epsilon on top of the base class's inputs.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs take the lowest positions; the base may modify index via ref, and a non-null
        // result is passed straight back.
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
        // A leftover index loses this class's three slots so that the caller keeps the offset
        // beyond them; for example, 4 becomes 1.
        index -= 3;
        return null;
    }

    public override string NodeName => "!≈";

    protected override void InitializeSyncMembers()
    {
        // The fields are assigned after base setup because GetSyncMember hands them out directly.
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.float2x2>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.float2x2>>();
        Epsilon = new SyncRef<INodeValueOutput<float>>();
    }

    // Indices 0–2 are persistent, updateOrder and EnabledField, and 3–5 are A, B and Epsilon; any
    // other index throws. The mapping is purely positional, so the case order must stay as is.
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

    // Static factory producing a fresh wrapper that is not yet bound to a runtime node.
    public static ApproximatelyNot_Float2x2 __New()
    {
        return new ApproximatelyNot_Float2x2();
    }
}
