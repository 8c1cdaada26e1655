/*
 * Wraps the runtime Pow_Float_Color node, which takes a float N and a color Power and gives a
 * color result. It is marked for the ColorManagement feature upgrade that maps Color to ColorX,
 * and Pow_Float_ColorX below has the same input layout for the colorX type. One runtime node is
 * held in TypedNodeInstance. Instantiate, AssociateInstanceInternal and ClearInstance create, bind
 * and release that node. Inputs and synced members are reached by index after those of the base
 * class.
 */
using System;
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

/// <summary>
/// The attribute arguments name the ColorManagement feature, 0, and the Color to ColorX pair. The
/// Grouping and Category attributes below place this node with the other Pow nodes.
/// </summary>
[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[GroupingAttribute("Core.Math.Pow")]
[CategoryAttribute(new string[] 
{
    "ProtoFlux/Runtimes/Execution/Nodes/Math"
})]
public class Pow_Float_Color : ValueFunctionNode<ExecutionContext, color>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Color);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Color TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiate may run only while no node is held. Otherwise it throws
        // InvalidOperationException.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Color pow_Float;
        // The new node is assigned to TypedNodeInstance as well as returned, so the next
        // Instantiate call sees it and throws.
        N result = (object)(pow_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Color()) as N;
        TypedNodeInstance = pow_Float;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Color pow_Float)
        {
            TypedNodeInstance = pow_Float;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Color));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        // Base-class inputs come first. A non-null result from the base means the index fell
        // inside them.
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
                // Positions 0 and 1 are N and Power. Anything higher is reduced by 2 and answered
                // with null; for example, a relative index of 4 leaves index at 2.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Pow";

    public SyncRef<INodeValueOutput<float>> N;

    public SyncRef<INodeValueOutput<color>> Power;

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.N = new SyncRef<INodeValueOutput<float>>();
        this.Power = new SyncRef<INodeValueOutput<color>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The fixed order is persistent, updateOrder, EnabledField, N, Power. Indices outside 0 to
        // 4 throw.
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

    public static Pow_Float_Color __New()
    {
        return new Pow_Float_Color();
    }
}
