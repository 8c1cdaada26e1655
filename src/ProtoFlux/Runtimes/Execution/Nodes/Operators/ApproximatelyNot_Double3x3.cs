/*
 * Editor-side wrapper for a ProtoFlux runtime node that takes two double3x3 matrices and a double
 * epsilon, and yields a bool. No comparison happens here. The class only manages one runtime node
 * of the type given by NodeType, which is created by Instantiate or attached by
 * AssociateInstanceInternal and released by ClearInstance. After InitializeSyncMembers creates the
 * inputs, they can be reached in two ways, both in a fixed order: by input position through
 * GetInputInternal, and by sync member position through GetSyncMember.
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
public class ApproximatelyNot_Double3x3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.double3x3>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.double3x3>> B;

    // The tolerance is one double shared by the whole comparison, not a matrix like A and B.
    public SyncRef<INodeValueOutput<double>> Epsilon;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3x3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3x3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Throws if an instance already exists, so ClearInstance must come before a second call. The
    // as-cast returns null rather than throwing when N does not fit the created node.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3x3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3x3();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3x3 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Reached for a mismatched node type or a null node; in both cases the held instance is
        // left unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3x3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // This class contributes three inputs on top of whatever the base class reports.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // Base inputs are resolved first; the base may rewrite index through ref, and a non-null
        // return ends the search.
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
        // When no case matches, the three local inputs are subtracted so that a caller keeps the
        // leftover offset; for example, 4 becomes 1.
        index -= 3;
        return null;
    }

    public override string NodeName => "!≈";

    protected override void InitializeSyncMembers()
    {
        // The three references are assigned after the base members because GetSyncMember returns
        // them directly by index.
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.double3x3>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.double3x3>>();
        Epsilon = new SyncRef<INodeValueOutput<double>>();
    }

    // Positions 0–2 map to the base's persistent, updateOrder and EnabledField, and positions 3–5
    // map to A, B and Epsilon; anything else raises ArgumentOutOfRangeException. This order has to
    // stay fixed for indices to keep their meaning.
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

    // Static factory for a new wrapper with no runtime node yet.
    public static ApproximatelyNot_Double3x3 __New()
    {
        return new ApproximatelyNot_Double3x3();
    }
}
