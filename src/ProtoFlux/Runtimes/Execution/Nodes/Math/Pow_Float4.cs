/*
 * Wraps the runtime Pow_Float4 node as an engine component that has two float4 inputs, N and
 * Power, and a float4 result. Each input is a SyncRef to another node's float4 value output. The
 * component computes nothing itself: it creates, binds and exposes one runtime node, kept in
 * TypedNodeInstance. Instantiate creates that node, AssociateInstanceInternal binds an existing
 * one, and ClearInstance drops it so that Instantiate can run again. Inputs are found by position
 * through GetInputInternal, and synced members by a fixed index through GetSyncMember.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.Pow")]
[CategoryAttribute(new string[]
{
    "ProtoFlux/Runtimes/Execution/Nodes/Math"
})]
public class Pow_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without a ClearInstance in between throws, so a component never
        // silently replaces the runtime node it already holds.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4 pow_Float;
        // The as-cast gives null instead of throwing when N is not a type the new node converts
        // to, but TypedNodeInstance is set in either case.
        N result = (object)(pow_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4()) as N;
        TypedNodeInstance = pow_Float;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4 pow_Float)
        {
            TypedNodeInstance = pow_Float;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // index is passed by ref so the base call can resolve its own inputs first. Only when it
        // returns null is index read as a position among N and Power.
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) {
            return inputInternal;
        }
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Power;
            default:
                // For an index past both inputs, subtracting 2 tells the caller how far beyond
                // this node's inputs it points. For example, with no base inputs, index 3 returns
                // null and leaves index at 1.
                index -= 2;
                return null;
        }
    }

    // This display name uses a superscript tag, while the other Pow nodes in this document use the
    // plain name "Pow".
    public override string NodeName => "n<sup>y";

    public SyncRef<INodeValueOutput<float4>> N;

    public SyncRef<INodeValueOutput<float4>> Power;

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.N = new SyncRef<INodeValueOutput<float4>>();
        this.Power = new SyncRef<INodeValueOutput<float4>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 2 are the inherited persistent, updateOrder and EnabledField members, and 3
        // and 4 are N and Power. Any other index throws ArgumentOutOfRangeException.
        switch (index) {
            case 0:
                return this.persistent;
            case 1:
                return this.updateOrder;
            case 2:
                return this.EnabledField;
            case 3:
                return this.N;
            case 4:
                return this.Power;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Pow_Float4 __New()
    {
        return new Pow_Float4();
    }
}
