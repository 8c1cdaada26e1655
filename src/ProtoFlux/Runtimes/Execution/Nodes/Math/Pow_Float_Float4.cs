/*
 * Wraps the runtime Pow_Float_Float4 node, which takes a float N and a float4 Power and gives a
 * float4 result. The output type is the same as Pow_Float4's, but here N is a single float. One
 * runtime node is held in TypedNodeInstance. Instantiate creates it, AssociateInstanceInternal
 * binds a matching existing node, and ClearInstance releases it. The inputs are listed after the
 * base class's in GetInputInternal and GetSyncMember.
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
public class Pow_Float_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float4);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float4 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // The guard throws if a node is already held. Call ClearInstance before creating another.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float4 pow_Float;
        N result = (object)(pow_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float4()) as N;
        TypedNodeInstance = pow_Float;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a Pow_Float_Float4 node can be bound. Any other type goes on to the
        // ArgumentException below.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float4 pow_Float)
        {
            TypedNodeInstance = pow_Float;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float4));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs are added to the base count, matching cases 0 and 1 in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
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
                // An index past both inputs is reduced by 2 and null is returned. For example,
                // index 2 becomes 0, the first position after N and Power.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Pow";

    public SyncRef<INodeValueOutput<float>> N;

    public SyncRef<INodeValueOutput<float4>> Power;

    protected override void InitializeSyncMembers()
    {
        // The base members come first. The two refs below start empty until they are connected to
        // value outputs.
        base.InitializeSyncMembers();
        this.N = new SyncRef<INodeValueOutput<float>>();
        this.Power = new SyncRef<INodeValueOutput<float4>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The order is persistent, updateOrder, EnabledField, N, Power. Reordering these cases
        // changes which member an index refers to.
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

    public static Pow_Float_Float4 __New()
    {
        return new Pow_Float_Float4();
    }
}
