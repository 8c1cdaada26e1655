/*
 * Wraps a single runtime node that reads one color value through N and yields a color.
 * TypedNodeInstance is filled by Instantiate or AssociateInstanceInternal and emptied by
 * ClearInstance. NodeInputCount, GetInputInternal and GetSyncMember append N after whatever the
 * base class exposes.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.Ceil")]
public class Ceil_Color : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{
    // Reference to the upstream color output. It stays null until InitializeSyncMembers builds it.
    public SyncRef<INodeValueOutput<color>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Color);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Color TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against creating a second runtime node while one is still attached; ClearInstance
        // must run first.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Color();
        TypedNodeInstance = node;
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Color match)
        {
            // Replaces any instance already held. Unlike Instantiate, there is no check that one
            // is already set.
            TypedNodeInstance = match;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_Color));
    }
    public override void ClearInstance() => TypedNodeInstance = null;

    public override int NodeInputCount
    {
        get
        {
            // One input more than the base: the N reference.
            return base.NodeInputCount + 1;
        }
    }

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var syncRef = base.GetInputInternal(ref index);
        if (syncRef != null) return syncRef;

        // Only reached when the base found nothing. Index 0 is N, and any other index is lowered
        // by one for the next lookup, so index 1 becomes 0 and null is returned.
        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "Ceil";


    public Ceil_Color()
    {

    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<color>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Lookup by index depends on this order: the three base members take 0 to 2 and N takes 3.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    public static Ceil_Color __New()
    {
        return new Ceil_Color();
    }
}
