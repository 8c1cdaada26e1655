/*
 * Pairs this component with a runtime Pow_Double node and gives it two double inputs, N and Power.
 * InitializeSyncMembers builds both after the base members. GetInputInternal numbers them after
 * the base inputs, and GetSyncMember places them at 3 and 4. TypedNodeInstance holds the runtime
 * node set by Instantiate or AssociateInstanceInternal, and ClearInstance empties it.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Pow")]
public class Pow_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
    public SyncRef<INodeValueOutput<double>> N;
    public SyncRef<INodeValueOutput<double>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double TypedNodeInstance { get; private set; }

    // Null until Instantiate or AssociateInstanceInternal has run, and null again after
    // ClearInstance.
    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws instead of replacing an existing runtime node, so Instantiate never replaces a
        // node that is already held.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Two more inputs than the base class, matching the two cases in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        var input = base.GetInputInternal(ref index);
        if (input != null)
        {
            return input;
        }
        switch(index)
        {
            case 0:
                return N;
            case 1:
                return Power;
            default:
                index -= 2;
                break;
        }
        return null;
    }

    // This display name contains a markup tag, unlike the plain "Pow" used by the mixed-type
    // variants such as Pow_Double2_Double.
    public override string NodeName => "n<sup>y";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new();
        Power = new();
    }
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0:
                return persistent;
            case 1:
                return updateOrder;
            case 2:
                return EnabledField;
            case 3:
                return N;
            case 4:
                return Power;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
    // Static factory returning a component with no runtime node attached.
    public static Pow_Double __New()
    {
        return new Pow_Double();
    }
}
