/*
 * Connects a runtime Pow_Double3_Double node to a component whose N input is double3 and whose
 * Power input is a single double. The two references are made in InitializeSyncMembers and come
 * after the base inputs when looked up by index. They are sync members 3 and 4, behind the
 * inherited persistent, updateOrder and EnabledField. Instantiate creates the typed runtime node,
 * AssociateInstanceInternal attaches an existing one, and ClearInstance drops it.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Pow")]
public class Pow_Double3_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
    public SyncRef<INodeValueOutput<double3>> N;
    // Power is a scalar double, while N is double3.
    public SyncRef<INodeValueOutput<double>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3_Double);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3_Double TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Throws if a runtime node is already held, whether it came from Instantiate or
        // AssociateInstanceInternal.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3_Double();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3_Double typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3_Double)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;

    // Example: if the base lookup returns null and leaves index 0, N is returned. Index 7 becomes
    // 5 and null is returned.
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
    // Positions 3 and 4 are N and Power; any index outside 0 to 4 throws.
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
    // Returns a new component with no runtime node yet.
    public static Pow_Double3_Double __New()
    {
        return new Pow_Double3_Double();
    }
}
