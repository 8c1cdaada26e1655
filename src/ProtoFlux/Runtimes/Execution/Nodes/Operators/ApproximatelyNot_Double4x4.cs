/*
 * Editor-side wrapper for a ProtoFlux runtime node that receives two double4x4 matrices and a
 * double epsilon, and outputs a bool. It has no evaluation code of its own and tracks only one
 * runtime node of the NodeType type. That node is created by Instantiate or attached by
 * AssociateInstanceInternal, and then cleared by ClearInstance. The three inputs are built in
 * InitializeSyncMembers and appear in a fixed order in both index lookups: GetInputInternal for
 * graph inputs and GetSyncMember for sync members.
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
public class ApproximatelyNot_Double4x4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.double4x4>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.double4x4>> B;

    // The tolerance is one scalar double applied to the 4x4 matrices, not a matrix itself.
    public SyncRef<INodeValueOutput<double>> Epsilon;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4x4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4x4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // A second call throws until ClearInstance has reset the instance. The return is an as-cast,
    // so an unsuitable N gives null while the node is still kept.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4x4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4x4();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4x4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Both a wrong node type and null end here, and no instance is recorded.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4x4));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base count is increased by this class's three inputs.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base sees the index first and may change it through ref; a non-null result comes
        // from the base's own inputs.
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
        // The three local inputs are subtracted from an unmatched index so that the offset past
        // them carries on; for example, 6 becomes 3.
        index -= 3;
        return null;
    }

    public override string NodeName => "!≈";

    protected override void InitializeSyncMembers()
    {
        // These references are assigned after base setup because GetSyncMember returns them
        // directly.
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.double4x4>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.double4x4>>();
        Epsilon = new SyncRef<INodeValueOutput<double>>();
    }

    // Slots 0–2 belong to the base members and slots 3–5 to A, B and Epsilon; any other slot
    // throws. The numbering is positional, so changing the order remaps members.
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

    // Static factory for a new wrapper that holds no runtime node.
    public static ApproximatelyNot_Double4x4 __New()
    {
        return new ApproximatelyNot_Double4x4();
    }
}
