/*
 * Wraps the runtime Pow_Float_Float3 node, which takes a float N and a float3 Power and gives a
 * float3 result. The component holds one runtime node in TypedNodeInstance. Instantiate creates
 * it, AssociateInstanceInternal adopts an existing one, and ClearInstance drops it. N and Power
 * are exposed by position after the base inputs, and by member index after persistent, updateOrder
 * and EnabledField.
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
public class Pow_Float_Float3 : ValueFunctionNode<ExecutionContext, float3>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float3);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiating twice without clearing throws, so a component keeps the runtime node it
        // was first given.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float3 pow_Float;
        N result = (object)(pow_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float3()) as N;
        TypedNodeInstance = pow_Float;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Binding accepts only a Pow_Float_Float3 instance. Any other node throws
        // ArgumentException and leaves TypedNodeInstance unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float3 pow_Float)
        {
            TypedNodeInstance = pow_Float;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class gets the first chance to resolve the index. Its non-null answer is
        // returned as it is.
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
                // Beyond the two inputs here, the index is lowered by 2 and null is returned. For
                // example, a relative index of 5 leaves index at 3.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Pow";

    public SyncRef<INodeValueOutput<float>> N;

    public SyncRef<INodeValueOutput<float3>> Power;

    protected override void InitializeSyncMembers()
    {
        // N and Power are created only after the base members, which take indices 0 to 2 in
        // GetSyncMember.
        base.InitializeSyncMembers();
        this.N = new SyncRef<INodeValueOutput<float>>();
        this.Power = new SyncRef<INodeValueOutput<float3>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Member indices 3 and 4 map to N and Power. Any index outside 0 to 4 throws
        // ArgumentOutOfRangeException.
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

    public static Pow_Float_Float3 __New()
    {
        return new Pow_Float_Float3();
    }
}
