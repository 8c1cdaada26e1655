/*
 * Wraps the runtime Remap11_01_Float node, which takes a single float input, Value, and gives a
 * float result. Its layout is the same as Remap11_01_Double's, with float in place of double. One
 * runtime node is kept in TypedNodeInstance. Instantiate creates it, AssociateInstanceInternal
 * binds an existing one, and ClearInstance empties it. The one input comes after the base class's
 * inputs, and after its three synced members.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[GroupingAttribute("Core.Math.Remap11_01")]
[CategoryAttribute(new string[] 
{
    "ProtoFlux/Runtimes/Execution/Nodes/Math"
})]
public class Remap11_01_Float : ValueFunctionNode<ExecutionContext, float>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Float);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Float TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Instantiate refuses to run while a node is held, which keeps one runtime node per
        // component.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Float remap11_01_Float;
        // The created node is stored and also returned. The as-cast to N gives null rather than
        // throwing when the types do not fit.
        N result = (object)(remap11_01_Float = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Float()) as N;
        TypedNodeInstance = remap11_01_Float;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Float remap11_01_Float)
        {
            TypedNodeInstance = remap11_01_Float;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Float));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // The single added input matches the single case in GetInputInternal, so the count and
    // positions stay in step.
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) {
            return inputInternal;
        }
        // After the base inputs, position 0 is Value. Any other index is lowered by 1 and returns
        // null; for example, index 1 becomes 0.
        if (index == 0)
        {
            return Value;
        }
        index--;
        return null;
    }

    public override string NodeName => "Remap11_01";

    public SyncRef<INodeValueOutput<float>> Value;

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        this.Value = new SyncRef<INodeValueOutput<float>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Value is member index 3, after persistent, updateOrder and EnabledField. Any index above
        // 3 throws.
        switch (index) {
            case 0:
                return this.persistent;
            case 1:
                return this.updateOrder;
            case 2:
                return this.EnabledField;
            case 3:
                return this.Value;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    public static Remap11_01_Float __New()
    {
        return new Remap11_01_Float();
    }
}
