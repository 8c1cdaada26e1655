/*
 * Manages one runtime node that takes a double2 through N and produces a double2.
 * TypedNodeInstance is set when the node is created by Instantiate or attached by
 * AssociateInstanceInternal, and ClearInstance resets it. Lookups by index, for inputs and for
 * sync members, give N the position just after the base class's members.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.Ceil")]
public class Ceil_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
    // Reference to the upstream double2 output, created in InitializeSyncMembers.
    public SyncRef<INodeValueOutput<double2>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double2);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double2 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Only one runtime node may be created per wrapper until ClearInstance is called.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double2();
        TypedNodeInstance = node;
        // Here N is the type parameter, so a mismatched request yields null rather than an
        // exception.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double2 match)
        {
            // Overwrites without the already-instantiated check that Instantiate performs.
            TypedNodeInstance = match;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double2));
    }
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
        // A base input wins over N whenever the base returns one for this index.
        if (syncRef != null) return syncRef;

        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "Ceil";


    public Ceil_Double2()
    {

    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Runs after the base initialization, so N always follows the base members.
        N = new SyncRef<INodeValueOutput<double2>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    // Static factory using the empty constructor, which does not itself create N.
    public static Ceil_Double2 __New()
    {
        return new Ceil_Double2();
    }
}
