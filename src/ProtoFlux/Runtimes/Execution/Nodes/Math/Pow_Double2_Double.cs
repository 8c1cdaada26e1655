/*
 * Wraps a runtime Pow_Double2_Double node whose inputs are a double2 N and a single double Power,
 * with double2 as the node's value type. Both references are created in InitializeSyncMembers,
 * numbered after the base inputs, and exposed as sync members 3 and 4. The runtime node is created
 * once by Instantiate or attached by AssociateInstanceInternal. ClearInstance lets that happen
 * again.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using System;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
[Grouping("Core.Math.Pow")]
public class Pow_Double2_Double : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double2>
{
    public SyncRef<INodeValueOutput<double2>> N;
    // A scalar double, unlike the double2 in N.
    public SyncRef<INodeValueOutput<double>> Power;

    public override System.Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2_Double);

    // Set only inside this class, by Instantiate, AssociateInstanceInternal and ClearInstance.
    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2_Double TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        if(TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2_Double();
        TypedNodeInstance = instance;
        // If N is not compatible with the runtime node type, the caller gets null while
        // TypedNodeInstance still keeps the new node.
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if(node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2_Double typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Double2_Double)?.ToString());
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
                // Indices beyond this node's two inputs are shifted down by 2, and the method
                // returns null; for example, 6 becomes 4.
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
                // Raised for any index not in 0 to 4.
                throw new ArgumentOutOfRangeException();
        }
    }
    public static Pow_Double2_Double __New()
    {
        return new Pow_Double2_Double();
    }
}
