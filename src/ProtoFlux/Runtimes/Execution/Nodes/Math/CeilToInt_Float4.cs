/*
 * Wraps one runtime node that takes a float4 through the reference N and yields an int4.
 * Instantiate or AssociateInstanceInternal fills TypedNodeInstance, ClearInstance empties it, and
 * NodeInstance exposes it through the shared interface. GetInputInternal and GetSyncMember place N
 * after the members the base class supplies.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[FeatureUpgradeReplacement("NetCore", 0, typeof(LegacyCeilToInt_Float4))]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[GroupingAttribute("Core.Math.CeilToInt")]
public class CeilToInt_Float4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, int4>
{
    // Link to another node's float4 output. It is created in InitializeSyncMembers, not in the
    // constructor.
    public SyncRef<INodeValueOutput<float4>> N;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float4);
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float4 TypedNodeInstance { get; private set; }
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call throws until ClearInstance runs, so one wrapper holds only one runtime
        // node.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");

        var node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float4();
        TypedNodeInstance = node;
        // Inside this method N is the type parameter, not the field. The as cast gives null if the
        // new node is not an N.
        return node as N;
    }
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // This overwrites any current instance without the check that Instantiate makes. A null or
        // mismatched node fails the test and reaches the throw.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float4 match)
        {
            TypedNodeInstance = match;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.CeilToInt_Float4));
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
        if (syncRef != null) return syncRef;

        // This is reached only when the base returned null. Index 0 means N; any other index is
        // reduced by one so the caller can keep counting past this input.
        if (index == 0) return N;
        index -= 1;
        return null;
    }
    public override string NodeName => "CeilToInt";


    public CeilToInt_Float4()
    {

    }
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<float4>>();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        // The order is fixed: persistent, updateOrder and EnabledField take 0 to 2, N takes 3, and
        // any other index throws.
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => N,
            _ => throw new ArgumentOutOfRangeException()
        };
    }
    public static CeilToInt_Float4 __New()
    {
        return new CeilToInt_Float4();
    }
}
