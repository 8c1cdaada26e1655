/*
 * Joins a runtime Pow_Double4 node to a component with two double4 inputs, N and Power. Both input
 * references are built in InitializeSyncMembers. GetInputInternal numbers them after the base
 * inputs, and they are placed at sync member indices 3 and 4. TypedNodeInstance stores the runtime
 * node set by Instantiate or AssociateInstanceInternal, and ClearInstance resets it to null.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Pow")]
public class Pow_Double4 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double4>
{
    public SyncRef<INodeValueOutput<double4>> N;
    public SyncRef<INodeValueOutput<double4>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4);

    // Null until a runtime node is created or associated; NodeInstance returns this same object.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4();
        TypedNodeInstance = instance;
        // The "as" cast means an incompatible N produces null, while the node stays stored.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4 typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        // Any node that is neither a runtime Pow_Double4 nor a derived type ends here, and the
        // held node is left unchanged.
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double4)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    // Two inputs beyond the base count; GetInputInternal serves them at indices 0 and 1 after the
    // base lookup.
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
                // Indices past these two are lowered by 2 and null follows; for example, 3 becomes
                // 1.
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
                // Any index outside 0 to 4 throws.
                throw new ArgumentOutOfRangeException();
        }
    }
    public static Pow_Double4 __New()
    {
        return new Pow_Double4();
    }
}
