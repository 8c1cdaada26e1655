/*
 * Links a runtime Pow_Color_Float node to a component whose value type is color, with a color
 * input N and a float input Power. The class attribute names the ColorManagement feature upgrade
 * together with the pair Color and ColorX. The inputs follow the base inputs in numbering, and
 * sync members 3 and 4 are the two inputs. The runtime node is held in TypedNodeInstance from
 * Instantiate or AssociateInstanceInternal until ClearInstance.
 */
using Elements.Core;
using Elements.Data;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[FeatureUpgradeReplacement("ColorManagement", 0, "Color", "ColorX")]
[Category("ProtoFlux/Runtimes/Execution/Nodes/Math")]
[Grouping("Core.Math.Pow")]
public class Pow_Color_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, color>
{
    public SyncRef<INodeValueOutput<color>> N;
    public SyncRef<INodeValueOutput<float>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Color_Float);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Color_Float TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        // The runtime node is both stored and returned, so NodeInstance reports it from then on.
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Color_Float();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Color_Float typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Reached only when the given node is neither a runtime Pow_Color_Float nor a type derived
        // from it.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Color_Float)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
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
                // Indices past the two inputs are shifted down by 2 and null is returned; for
                // example, 2 becomes 0.
                index -= 2;
                break;
        }
        return null;
    }

    public override string NodeName => "Pow";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new();
        Power = new();
    }
    /// <summary>
    /// Positions 0 to 2 hold the inherited persistent, updateOrder and EnabledField members, and 3
    /// and 4 hold the two inputs.
    /// </summary>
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
    public static Pow_Color_Float __New()
    {
        return new Pow_Color_Float();
    }
}
