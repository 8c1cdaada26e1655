/*
 * Holds one runtime node that turns a double4 read through N into a double4 output. Instantiate
 * creates the node and stores it, AssociateInstanceInternal binds an existing matching node, and
 * ClearInstance unbinds it. The input count and both index lookups add N after the base class's
 * members.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.Ceil")]
public class Ceil_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
    // Points at the double4 output feeding this node and is built in InitializeSyncMembers.
    public SyncRef<INodeValueOutput<double4>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double4);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double4 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A repeat call while a node is attached throws instead of creating another.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double4();
        TypedNodeInstance = node;
        // The as cast returns null if the generic type N cannot hold the created node.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double4 match)
        {
            TypedNodeInstance = match;
            return;
        }
        // Thrown for null or for any node that is not this runtime type.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Double4));
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            // N is the one input added to the base inputs.
            return base.NodeInputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;

        // Only after the base returns null: 0 gives N. For any other index, one is subtracted, so
        // an incoming 2 leaves as 1 with a null result.
        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "Ceil";


    public Ceil_Double4()
    {

    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<double4>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // The base members come at 0 to 2 and N at 3; larger or negative indices throw.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    public static Ceil_Double4 __New()
    {
        return new Ceil_Double4();
    }
}
