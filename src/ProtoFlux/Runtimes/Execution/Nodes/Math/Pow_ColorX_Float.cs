/*
 * Connects a runtime Pow_ColorX_Float node to this component, which feeds it a colorX value
 * through N and a float through Power. Both references are built in InitializeSyncMembers and
 * follow the base inputs in input numbering. They sit at sync member indices 3 and 4, after the
 * three inherited members. The runtime node comes from Instantiate or AssociateInstanceInternal
 * and is dropped by ClearInstance.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Pow")]
public class Pow_ColorX_Float : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
    public SyncRef<INodeValueOutput<colorX>> N;
    // Unlike N, this input carries a single float rather than a colorX.
    public SyncRef<INodeValueOutput<float>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX_Float);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX_Float TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws on a second call unless ClearInstance has first reset TypedNodeInstance to null.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX_Float();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX_Float typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_ColorX_Float)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;

    // Example: if the base lookup returns null and leaves index 1, Power is returned. If it leaves
    // 4, the index becomes 2 and null is returned.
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

    public override string NodeName => "Pow";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new();
        Power = new();
    }
    // Any index outside 0 to 4 throws ArgumentOutOfRangeException.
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
    // Returns a new component only; its runtime node is not created until Instantiate runs.
    public static Pow_ColorX_Float __New()
    {
        return new Pow_ColorX_Float();
    }
}
