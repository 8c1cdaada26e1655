/*
 * Keeps a single runtime node that receives a double3 via N and returns a double3. Instantiate
 * builds it and records it in TypedNodeInstance, AssociateInstanceInternal attaches an existing
 * one, and ClearInstance releases it. N is reported as the last input and as sync member 3, after
 * the base class entries.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.Ceil")]
public class Ceil_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
    // Link to a double3 output on another node. It remains null until InitializeSyncMembers runs.
    public SyncRef<INodeValueOutput<double3>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double3);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double3 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Refuses a second instantiation, so the stored node is never silently replaced here.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double3();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double3 match)
        {
            // Adopts the given node even if another is already held.
            TypedNodeInstance = match;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double3));
    }
    // Resetting to null allows a later Instantiate to succeed.
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            return base.NodeInputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;

        // The base gets the first chance. Then index 0 returns N; otherwise one is subtracted and
        // null is returned so the search continues elsewhere.
        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "Ceil";


    public Ceil_Double3()
    {

    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<double3>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Persistent, updateOrder and EnabledField occupy 0 to 2 and N is 3; changing this order
        // changes which member each index returns.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    public static Ceil_Double3 __New()
    {
        return new Ceil_Double3();
    }
}
