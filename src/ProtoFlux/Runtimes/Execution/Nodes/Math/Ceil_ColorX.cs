/*
 * Holds one runtime node that maps a colorX read through N to a colorX result, and keeps it in
 * TypedNodeInstance. The instance comes from Instantiate or AssociateInstanceInternal and is
 * dropped by ClearInstance. Input and sync-member lookups by index count the base members first
 * and give N the next slot.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.Ceil")]
public class Ceil_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
    // Connection to the colorX output of another node. It is built in InitializeSyncMembers after
    // the base members.
    public SyncRef<INodeValueOutput<colorX>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_ColorX);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_ColorX TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws rather than silently replacing a runtime node that already exists.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_ColorX();
        TypedNodeInstance = node;
        // N here names the generic parameter. When that type does not fit the created node, the as
        // cast returns null instead of throwing.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A null node, or a node of any other type, fails this test and falls through to the
        // ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_ColorX match)
        {
            TypedNodeInstance = match;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Ceil_ColorX));
    }
    // Dropping the instance lets Instantiate succeed again.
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

        // The base consumes indices first. When it returns null, 0 selects N, and otherwise the
        // index shrinks by one before null is returned so later lookups continue from there.
        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "Ceil";


    public Ceil_ColorX()
    {

    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<colorX>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // Index 3 must stay N, after persistent, updateOrder and EnabledField; out-of-range
        // indices throw.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    public static Ceil_ColorX __New()
    {
        return new Ceil_ColorX();
    }
}
