/*
 * Binds a runtime Pow_ColorX node to this component. Two colorX input references are created at
 * initialization, exposed to the graph by input index after the base inputs, and listed as sync
 * members 3 and 4. The runtime node is either created by Instantiate or attached by
 * AssociateInstanceInternal. ClearInstance drops it so that one of these can run again.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Pow")]
public class Pow_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
    public SyncRef<INodeValueOutput<colorX>> N;
    public SyncRef<INodeValueOutput<colorX>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call without ClearInstance in between throws, so Instantiate never creates a
        // second runtime node while one is held.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX();
        TypedNodeInstance = instance;
        // The "as" cast yields null instead of throwing when N is not a type the new node can be
        // cast to.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Pattern matching also accepts types derived from the runtime Pow_ColorX. Any other node
        // throws ArgumentException and leaves TypedNodeInstance unchanged.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX)?.ToString());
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
        // Base inputs are looked up first. If the base returns null, index 0 maps to N and index 1
        // maps to Power, as the index was left by the base call. A larger index is reduced by 2
        // and null is returned, so 5 becomes 3 for any later lookup.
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
    public static Pow_ColorX __New()
    {
        return new Pow_ColorX();
    }
}
