/*
 * Holds a runtime Pow_Double2 node for the graph, with N and Power both carrying double2 values.
 * The component creates its two input references when its sync members initialize. It reports them
 * as the two inputs after the base ones and lists them as sync members 3 and 4. Instantiate or
 * AssociateInstanceInternal sets the typed runtime node, and ClearInstance removes it so either
 * can be used again.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Pow")]
public class Pow_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
    public SyncRef<INodeValueOutput<double2>> N;
    public SyncRef<INodeValueOutput<double2>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2 TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // Unlike Instantiate, this replaces any node already held without checking, as long as the
        // type matches.
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2 typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }
    public override int NodeInputCount => base.NodeInputCount + 2;

    // Returns the base class's input when it has one. Otherwise index 0 gives N and index 1 gives
    // Power. A larger index such as 3 is lowered to 1 and null is returned.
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

    public override string NodeName => "n<sup>y";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new();
        Power = new();
    }
    // Index 3 is N and index 4 is Power; any index above 4 or below 0 throws.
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
    // Creates a bare component; its runtime node is made later by Instantiate.
    public static Pow_Double2 __New()
    {
        return new Pow_Double2();
    }
}
