/*
 * Wraps the runtime Pow_Float4_Float node, which takes a float4 base N and a single float exponent
 * Power and gives a float4 result. The component keeps at most one runtime node in
 * TypedNodeInstance. That node is created by Instantiate, adopted by AssociateInstanceInternal and
 * released by ClearInstance. GetInputInternal and GetSyncMember expose the two inputs by position,
 * after the members the base class owns. The base and the exponent are typed differently here,
 * unlike Pow_Float4, where both are float4.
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
public class Pow_Float4_Float : ValueFunctionNode<ExecutionContext, float4>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4_Float);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4_Float TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            // Creating a node while one is still held is refused. Call ClearInstance first to
            // create a fresh one.
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4_Float pow_Float;
        N result = (object)(pow_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4_Float()) as N;
        TypedNodeInstance = pow_Float;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4_Float pow_Float)
        {
            TypedNodeInstance = pow_Float;
            return;
        }
        // Binding fails with ArgumentException for any node that is not a Pow_Float4_Float, and
        // the existing TypedNodeInstance is left unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float4_Float));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The added count of 2 must match the two cases in GetInputInternal. If an input is added to
    // one and not the other, the positions and the count disagree.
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
                // Indices beyond N and Power are shifted down by 2 and return null, so the caller
                // can move on with the remaining offset.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Pow";

    public SyncRef<INodeValueOutput<float4>> N;

    public SyncRef<INodeValueOutput<float>> Power;

    protected override void InitializeSyncMembers()
    {
        // The base members are initialised before N and Power are created. Until this runs,
        // GetSyncMember returns null for indices 3 and 4.
        base.InitializeSyncMembers();
        this.N = new SyncRef<INodeValueOutput<float4>>();
        this.Power = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The numbering puts the three inherited members first, then N at 3 and Power at 4.
        // Reordering these cases changes which member each index refers to.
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

    public static Pow_Float4_Float __New()
    {
        return new Pow_Float4_Float();
    }
}
