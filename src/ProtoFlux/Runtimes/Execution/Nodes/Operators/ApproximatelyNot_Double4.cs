/*
 * Editor-side wrapper around a ProtoFlux runtime node whose inputs are two double4 values and a
 * double epsilon, and whose result is a bool. The wrapper only owns the link to one runtime node
 * of the type that NodeType returns. Instantiate creates that node once, AssociateInstanceInternal
 * can bind an existing one instead, and ClearInstance releases it. InitializeSyncMembers creates
 * the three input references, which are then listed in a fixed order both by GetInputInternal and
 * by GetSyncMember.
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
public class ApproximatelyNot_Double4 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.double4>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.double4>> B;

    // A single double tolerance applies to the double4 inputs; it is not a per-component vector.
    public SyncRef<INodeValueOutput<double>> Epsilon;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Guards against double creation by throwing while TypedNodeInstance is set. If N is
    // incompatible, the as-cast hands back null while the node stays stored.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Thrown for null or for any node that is not this runtime type, and TypedNodeInstance
        // keeps its previous value.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double4));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Three inputs (A, B and Epsilon) are added after the base class's count.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base consumes its own input positions first and may shift index through ref; a
        // non-null result is returned as is.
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
        // A leftover index is reduced by three so that the caller sees how far past these inputs
        // it points; for example, 3 becomes 0.
        index -= 3;
        return null;
    }

    public override string NodeName => "!≈";

    protected override void InitializeSyncMembers()
    {
        // The fields are filled in after the base initialization, and GetSyncMember relies on them
        // already being assigned.
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.double4>>();
        Epsilon = new SyncRef<INodeValueOutput<double>>();
    }

    // The fixed map is 0 persistent, 1 updateOrder, 2 EnabledField, 3 A, 4 B, 5 Epsilon;
    // out-of-range indices throw. Swapping cases would change which member an index refers to.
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

    // Static factory that yields a fresh, unbound wrapper.
    public static ApproximatelyNot_Double4 __New()
    {
        return new ApproximatelyNot_Double4();
    }
}
