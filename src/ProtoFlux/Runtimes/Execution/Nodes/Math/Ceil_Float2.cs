/*
 * Couples one runtime node taking a float2 through N and returning a float2 with this wrapper. The
 * node is created by Instantiate or attached by AssociateInstanceInternal, and stored in
 * TypedNodeInstance until ClearInstance removes it. Counting and index lookups for inputs and sync
 * members place N directly after the base class's entries.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.Ceil")]
public class Ceil_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float2>
{
    // Link to another node's float2 output, created in InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float2>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float2);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float2 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a node is already held, so Instantiate never replaces one.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float2();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float2 match)
        {
            // Replaces any existing instance, unlike Instantiate.
            TypedNodeInstance = match;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Float2));
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            // The base inputs plus N; this must agree with the lookup in GetInputInternal.
            return base.NodeInputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;

        // After the base misses, index 0 is N. Otherwise the index is lowered by one, so an
        // incoming 1 becomes 0 and null is returned.
        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "Ceil";


    public Ceil_Float2()
    {

    }
    protected override void InitializeSyncMembers()
    {
        // The base members are initialised before N is created.
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<float2>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Slots 0 to 2 are the base members and 3 is N; others throw.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    public static Ceil_Float2 __New()
    {
        // A static factory that returns a new wrapper with no runtime node attached yet.
        return new Ceil_Float2();
    }
}
