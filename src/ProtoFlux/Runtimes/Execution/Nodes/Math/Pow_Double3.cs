/*
 * Binds a runtime Pow_Double3 node into a component with two double3 inputs, N and Power.
 * InitializeSyncMembers creates them after the base members. GetInputInternal exposes them after
 * the base inputs, and GetSyncMember reports them at 3 and 4. TypedNodeInstance holds the runtime
 * node from Instantiate or AssociateInstanceInternal until ClearInstance sets it to null.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Pow")]
public class Pow_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
    // First input: index 0 in GetInputInternal and index 3 in GetSyncMember.
    public SyncRef<INodeValueOutput<double3>> N;
    // Second input: index 1 in GetInputInternal and index 4 in GetSyncMember.
    public SyncRef<INodeValueOutput<double3>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Guards against creating a second runtime node while one is held; ClearInstance must run
        // first.
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Accepts a runtime Pow_Double3 or a derived type. Anything else throws ArgumentException
        // before TypedNodeInstance is touched.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3 typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double3)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // The two added inputs are N and Power, in that order.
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
                // Past both inputs the index is reduced by 2 and null is returned; for example, 2
                // becomes 0.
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
    public static Pow_Double3 __New()
    {
        return new Pow_Double3();
    }
}
