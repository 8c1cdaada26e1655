/*
 * Wraps the runtime Pow_Float_Float2 node, which takes a float N and a float2 Power and gives a
 * float2 result. It keeps at most one runtime node in TypedNodeInstance. Instantiate creates that
 * node, AssociateInstanceInternal binds an existing node of the same type, and ClearInstance
 * releases it. The two inputs come after the base class's inputs in GetInputInternal and after its
 * three members in GetSyncMember.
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
public class Pow_Float_Float2 : ValueFunctionNode<ExecutionContext, float2>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float2);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Calling Instantiate again while a node is held throws InvalidOperationException.
        // ClearInstance resets this.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float2 pow_Float;
        N result = (object)(pow_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float2()) as N;
        TypedNodeInstance = pow_Float;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The pattern match both checks the type and binds the node. A node of any other type
        // falls through to the ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float2 pow_Float)
        {
            TypedNodeInstance = pow_Float;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_Float2));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The count grows by exactly the two positions that GetInputInternal resolves, N and Power.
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
                // If index is past N and Power, it is shifted down by 2 and null is returned. For
                // example, index 2 becomes 0, which points to the first input after this node's
                // own.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Pow";

    public SyncRef<INodeValueOutput<float>> N;

    public SyncRef<INodeValueOutput<float2>> Power;

    protected override void InitializeSyncMembers()
    {
        // Base members are created first. N and Power are new, empty refs until they are linked to
        // outputs.
        base.InitializeSyncMembers();
        this.N = new SyncRef<INodeValueOutput<float>>();
        this.Power = new SyncRef<INodeValueOutput<float2>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 2 are inherited members and 3 to 4 are this node's inputs. Any other index
        // throws.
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

    public static Pow_Float_Float2 __New()
    {
        return new Pow_Float_Float2();
    }
}
