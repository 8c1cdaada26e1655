/*
 * Lets the runtime natural-log node for one double input N be placed and wired in a graph. No
 * value is computed in this class. It tracks one upstream double output and owns at most one
 * runtime node, which Instantiate creates, AssociateInstanceInternal adopts, or ClearInstance
 * releases for a later rebuild.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.Log")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class Log_Double : ValueFunctionNode<ExecutionContext, double>
{
    // The single double input. It is null until InitializeSyncMembers creates it.
    public SyncRef<INodeValueOutput<double>> N;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Double);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Double? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>() where N : class
    {
        // Throws if a runtime node already exists. Pair each Instantiate call with a ClearInstance
        // call before calling it again.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var newNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Double();
        TypedNodeInstance = newNodeInstance;
        // Returns null when N is not a type the node can be cast to, while the node is still
        // recorded.
        return newNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Double;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Rejects other node types and leaves TypedNodeInstance untouched.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Log_Double)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        ISyncRef? result = base.GetInputInternal(ref index);
        if (result != null) return result;
        // Only index 0 past the base inputs belongs here, and it maps to N.
        switch (index)
        {
            case 0:
                return N;
            default:
                // Discounts the one own input. For example, an index of 5 becomes 4.
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Log<sub>e";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<double>>();
    }

    // Index 3 returns N. Index 4 and above, or negative indexes, throw.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => N, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

    public new static Log_Double __New() => new Log_Double();
}
