/*
 * Wraps the runtime Remap11_01_Double node, which takes a single double input, Value, and gives a
 * double result. TypedNodeInstance holds at most one runtime node. Instantiate creates it,
 * AssociateInstanceInternal binds an existing node of the same type, and ClearInstance releases
 * it. Because there is only one input, GetInputInternal resolves one position and GetSyncMember
 * ends at index 3.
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
public class Remap11_01_Double : ValueFunctionNode<ExecutionContext, double>
{
    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Double);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Double TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A node already held blocks a new one. Instantiate throws until ClearInstance has run.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Double remap11_01_Double;
        N result = (object)(remap11_01_Double = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Double()) as N;
        TypedNodeInstance = remap11_01_Double;
        return result;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type check accepts only Remap11_01_Double. Other nodes throw ArgumentException.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Double remap11_01_Double)
        {
            TypedNodeInstance = remap11_01_Double;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.Remap11_01_Double));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Only one input is added, which matches the single index-0 case in GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef inputInternal = base.GetInputInternal(ref index);
        if (inputInternal != null) {
            return inputInternal;
        }
        if (index == 0)
        {
            return Value;
        }
        // When the index is not 0, it is lowered by 1 for the single input here and null is
        // returned. For example, index 2 becomes 1.
        index--;
        return null;
    }

    public override string NodeName => "Remap11_01";

    public SyncRef<INodeValueOutput<double>> Value;

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        // Value is created after the base members, so index 3 in GetSyncMember refers to an
        // existing ref once initialisation is done.
        Value = new SyncRef<INodeValueOutput<double>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // Indices 0 to 2 are inherited members and 3 is Value. Anything else throws
        // ArgumentOutOfRangeException.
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

    public static Remap11_01_Double __New()
    {
        return new Remap11_01_Double();
    }
}
