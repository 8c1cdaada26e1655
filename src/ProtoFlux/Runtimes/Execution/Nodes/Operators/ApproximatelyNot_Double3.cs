/*
 * Editor-side wrapper for a ProtoFlux runtime node that takes two double3 values and a double
 * epsilon, and produces a bool. The wrapper holds no evaluation logic of its own. Instantiate
 * creates the runtime node type that NodeType names, or AssociateInstanceInternal binds an
 * existing one, and ClearInstance drops it so that a new one can be made. InitializeSyncMembers
 * builds the three SyncRef inputs. They are exposed twice, each time in a fixed order: by input
 * index through GetInputInternal, and by sync member index through GetSyncMember.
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
public class ApproximatelyNot_Double3 : global::FrooxEngine.ProtoFlux.Runtimes.Execution.ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, bool>
{
    public SyncRef<INodeValueOutput<global::Elements.Core.double3>> A;

    public SyncRef<INodeValueOutput<global::Elements.Core.double3>> B;

    // Tolerance input; it is a single scalar double even though A and B are double3 vectors.
    public SyncRef<INodeValueOutput<double>> Epsilon;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    // Works only while no instance is held; a second call throws until ClearInstance runs. The
    // final as-cast yields null if the new node cannot be cast to N.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        // Any other node type lands here, and so does null, because the type pattern does not
        // match null.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.ApproximatelyNot_Double3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The base class's own inputs come first, and A, B and Epsilon are added after them.
    public override int NodeInputCount => base.NodeInputCount + 3;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base gets first look at index and may adjust it through ref; a non-null result means
        // the index named one of the base's inputs.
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
        // The index is past this class's three inputs, so 3 is taken off to leave the remaining
        // offset; for example, 5 comes out as 2.
        index -= 3;
        return null;
    }

    public override string NodeName => "!≈";

    protected override void InitializeSyncMembers()
    {
        // GetSyncMember hands out these three fields, so they must be assigned here, after the
        // base members, before any lookup by index.
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
        B = new SyncRef<INodeValueOutput<global::Elements.Core.double3>>();
        Epsilon = new SyncRef<INodeValueOutput<double>>();
    }

    // Indices 0–2 are the base members and 3–5 are the inputs in declaration order; any other
    // index throws. Reordering the cases changes which member each index resolves to.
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

    // Static factory that returns a fresh wrapper with no runtime node attached yet.
    public static ApproximatelyNot_Double3 __New()
    {
        return new ApproximatelyNot_Double3();
    }
}
