/*
 * Couples a double input reference N with one runtime node that returns a double. Exactly one
 * instance is tracked in TypedNodeInstance: Instantiate creates it, AssociateInstanceInternal
 * adopts an existing one, and ClearInstance forgets it. The input count, input lookup and
 * sync-member lookup each add N after the base class's own entries.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.Ceil")]
public class Ceil_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
    // Points at another node's double output. The constructor leaves it unset;
    // InitializeSyncMembers creates it.
    public SyncRef<INodeValueOutput<double>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creating twice without ClearInstance throws InvalidOperationException.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts only this exact runtime node type; anything else, including null, leads to the
        // throw below.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double match)
        {
            TypedNodeInstance = match;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double));
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            // Base inputs plus N; this count must match what GetInputInternal can return.
            return base.NodeInputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;

        // Reached only if the base returned null. For example, an index of 0 returns N, while an
        // index of 1 is decremented to 0 and null is returned for the caller to continue.
        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "Ceil";


    public Ceil_Double()
    {

    }
    protected override void InitializeSyncMembers()
    {
        // Base members are set up first, then N is created fresh.
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<double>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Fixed slots: 0 to 2 belong to the base members and 3 to N; anything else throws
        // ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    public static Ceil_Double __New()
    {
        return new Ceil_Double();
    }
}
