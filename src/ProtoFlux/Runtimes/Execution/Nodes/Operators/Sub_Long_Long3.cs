/*
 * Wraps the runtime node of the same name in a graph node that yields long3, reading input A from
 * a long output and input B from a long3 output. The wrapper keeps a single runtime instance.
 * Instantiate creates it and refuses to run twice, AssociateInstanceInternal binds an existing
 * one, and ClearInstance resets it so that a fresh Instantiate is allowed.
 */
using System;
using Elements.Core;
using FrooxEngine;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Operators;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Operators" })]
[GroupingAttribute("Core.Operators.Sub")]
public class Sub_Long_Long3 : ValueFunctionNode<ExecutionContext, long3>
{
    public SyncRef<INodeValueOutput<long>> A;

    public SyncRef<INodeValueOutput<long3>> B;

    // This is the same runtime type that Instantiate creates and AssociateInstanceInternal
    // accepts.
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // The guard allows one instance per wrapper until ClearInstance. Because the assignment comes
    // before the cast, a wrong N yields null yet leaves the instance set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long3 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long3();
        TypedNodeInstance = node;
        return node as N;
    }

    // No already-instantiated guard applies here, so a held instance is silently replaced. Null
    // fails the type test and throws like any other wrong type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long3 typed)
        {
            TypedNodeInstance = typed;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Operators.Sub_Long_Long3)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    // A non-null result from the base wins. Otherwise 0 and 1 select A and B, and higher values
    // are lowered by two and return null; for example, 4 becomes 2.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch (index)
        {
        case 0:
            return A;
        case 1:
            return B;
        default:
            index -= 2;
            return null;
        }
    }

    public override bool? OverrideOverviewMode => true;

    public override string NodeName => "-";

    // The base members are initialized first, then A and B. Until then both fields are null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        A = new SyncRef<INodeValueOutput<long>>();
        B = new SyncRef<INodeValueOutput<long3>>();
    }

    // The fixed order is three base fields, then A at 3 and B at 4. Any other index throws.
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
        default:
            throw new ArgumentOutOfRangeException();
        }
    }

    public static Sub_Long_Long3 __New()
    {
        return new Sub_Long_Long3();
    }
}
