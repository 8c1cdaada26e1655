/*
 * Editor-side wrapper for a ProtoFlux runtime node taking two float values and a float epsilon and
 * yielding a bool. It computes nothing itself. It manages one runtime node of the type NodeType
 * reports, created through Instantiate or bound through AssociateInstanceInternal, and released
 * through ClearInstance. InitializeSyncMembers sets up the three inputs, and both GetInputInternal
 * and GetSyncMember address them by fixed positions.
 */
using System;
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
public class ApproximatelyNot_Float : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<float>> A;

    public SyncRef<INodeValueOutput<float>> B;

    // Unlike the vector and matrix variants, the tolerance here has the same float type as A and
    // B.
    public SyncRef<INodeValueOutput<float>> Epsilon;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Only one instance may exist at a time; the check throws until ClearInstance runs. An as-cast
    // is used, so an incompatible N returns null.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // This is hit by null or by a node of another type, and the stored instance stays as it
        // was.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Float));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Three more inputs than the base reports.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base resolves its inputs first and may alter index through ref; if it finds a match,
        // that match is returned unchanged.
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
        // An index beyond the three local inputs is lowered by 3 so that the remaining offset
        // passes on; for example, 7 becomes 4.
        index -= 3;
        return null;
    }

    public override string NodeName => "!≈";

    protected override void InitializeSyncMembers()
    {
        // The references are created after the base members because GetSyncMember returns these
        // fields directly.
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<float>>();
        B = new SyncRef<INodeValueOutput<float>>();
        Epsilon = new SyncRef<INodeValueOutput<float>>();
    }

    // Indices 0–2 return base members and 3–5 return A, B and Epsilon; other values throw
    // ArgumentOutOfRangeException. Positions are fixed, so reordering changes the mapping.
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

    // Static factory creating a wrapper with no runtime node yet.
    public static ApproximatelyNot_Float __New()
    {
        return new ApproximatelyNot_Float();
    }
}
