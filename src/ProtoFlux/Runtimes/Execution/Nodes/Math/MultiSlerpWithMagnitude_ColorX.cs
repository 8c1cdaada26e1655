/*
 * Wraps the runtime node of the same name for colorX values and keeps a list of colorX operand
 * references plus one float Lerp reference as synchronized members. The wrapper holds at most one
 * runtime node: Instantiate creates it, AssociateInstanceInternal adopts one, and ClearInstance
 * drops it so Instantiate can run again. The fields stay null until InitializeSyncMembers runs.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.MultiSlerpWithMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class MultiSlerpWithMagnitude_ColorX : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, colorX>
{
    public SyncRefList<INodeValueOutput<colorX>> Operands;

    public SyncRef<INodeValueOutput<float>> Lerp;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_ColorX);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_ColorX TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node already exists. Otherwise it stores the new node and returns it cast with
    // as, so an N the node can't convert to yields null while TypedNodeInstance stays set.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_ColorX obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_ColorX();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The type test also fails on null, so a null node reaches the ArgumentException. A
        // matching node replaces any current one without a check.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_ColorX typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_ColorX));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Adds the single Lerp slot to the base count, and must match what GetInputInternal returns.
    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeInputListCount => base.NodeInputListCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
        {
            return inputInternal;
        }
        // Once past the base inputs, index 0 means Lerp. Any other index drops by this class's one
        // slot and null comes back, so 1 becomes 0 for the next lookup.
        if (index == 0)
        {
            return Lerp;
        }
        index--;
        return null;
    }

    protected override ISyncList GetInputListInternal(ref int index)
    {
        if (base.GetInputListInternal(ref index) is ISyncList inputListInternal)
        {
            return inputListInternal;
        }
        // Uses the same walk as GetInputInternal, but over lists: index 0 past the base lists
        // gives Operands.
        if (index == 0)
        {
            return Operands;
        }
        index--;
        return null;
    }

    public override string NodeName => "SlerpWithMagnitude";

    public MultiSlerpWithMagnitude_ColorX()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<colorX>>();
        Lerp = new SyncRef<INodeValueOutput<float>>();
    }

    // Indices 0 to 2 are base members and 3 and 4 belong to this class. Any other index, negatives
    // included, throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => Operands, 
        4 => Lerp, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

    public static MultiSlerpWithMagnitude_ColorX __New()
    {
        return new MultiSlerpWithMagnitude_ColorX();
    }
}
