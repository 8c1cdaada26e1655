/*
 * Wraps the runtime Pow_Float_ColorX node, which takes a float N and a colorX Power and gives a
 * colorX result. Its layout is the same as Pow_Float_Color's, with colorX in place of color.
 * TypedNodeInstance holds the single runtime node. Instantiate creates it,
 * AssociateInstanceInternal binds an existing one of the exact type, and ClearInstance empties it.
 * NodeInputCount, GetInputInternal and GetSyncMember together expose the two inputs after the
 * members inherited from the base.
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
public class Pow_Float_ColorX : ValueFunctionNode<ExecutionContext, colorX>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_ColorX);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_ColorX TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // The guard keeps one runtime node per component. Without it, a second call would replace
        // the held node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_ColorX pow_Float;
        N result = (object)(pow_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_ColorX()) as N;
        TypedNodeInstance = pow_Float;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a Pow_Float_ColorX node is accepted. Any other INode reaches the ArgumentException
        // below.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_ColorX pow_Float)
        {
            TypedNodeInstance = pow_Float;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Pow_Float_ColorX));
    }

    public override void ClearInstance()
    {
        // Clearing is the only shown way to allow another Instantiate on this component.
        TypedNodeInstance = null;
    }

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
            // An index beyond this node's two inputs comes back as null, and index is lowered by 2
            // to the offset that remains.
            default:
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Pow";

    public SyncRef<INodeValueOutput<float>> N;

    public SyncRef<INodeValueOutput<colorX>> Power;

    protected override void InitializeSyncMembers()
    {
        // The inherited members must exist before these two refs are created. The base call comes
        // first for that reason.
        base.InitializeSyncMembers();
        this.N = new SyncRef<INodeValueOutput<float>>();
        this.Power = new SyncRef<INodeValueOutput<colorX>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Index 3 is N and index 4 is Power, after the three inherited members. Any other value
        // throws ArgumentOutOfRangeException.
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

    public static Pow_Float_ColorX __New()
    {
        return new Pow_Float_ColorX();
    }
}
