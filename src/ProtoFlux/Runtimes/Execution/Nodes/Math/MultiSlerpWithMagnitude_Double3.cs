/*
 * Wraps the runtime node of the same name for double3 values and keeps a list of double3 operand
 * references plus one float Lerp reference as synchronized members. Only one runtime node is held
 * at a time: Instantiate makes it, AssociateInstanceInternal takes an existing one, and
 * ClearInstance clears it before another Instantiate. InitializeSyncMembers has to run before the
 * fields are used, since they start null.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.MultiSlerpWithMagnitude")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Interpolation" })]
public class MultiSlerpWithMagnitude_Double3 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double3>
{
    public SyncRefList<INodeValueOutput<double3>> Operands;

    public SyncRef<INodeValueOutput<float>> Lerp;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Double3);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Double3 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws when a node is already held. The new node is stored before the as cast, so an
    // unconvertible N returns null but leaves the node in place.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Double3 obj = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Double3();
        TypedNodeInstance = obj;
        return obj as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // The pattern test rejects null as well as other types, and both throw ArgumentException.
        // An accepted node replaces the current one.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Double3 typedNodeInstance)
        {
            TypedNodeInstance = typedNodeInstance;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.MultiSlerpWithMagnitude_Double3));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Counts the one Lerp slot past the base inputs, and has to agree with GetInputInternal.
    public override int NodeInputCount => base.NodeInputCount + 1;

    public override int NodeInputListCount => base.NodeInputListCount + 1;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef inputInternal)
        {
            return inputInternal;
        }
        // Past the base inputs, index 0 is Lerp. Any larger index is reduced by one and null
        // returned, for example 3 becomes 2.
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
        // Does the same for lists, where index 0 after the base lists returns Operands.
        if (index == 0)
        {
            return Operands;
        }
        index--;
        return null;
    }

    public override string NodeName => "SlerpWithMagnitude";

    public MultiSlerpWithMagnitude_Double3()
    {
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Operands = new SyncRefList<INodeValueOutput<double3>>();
        Lerp = new SyncRef<INodeValueOutput<float>>();
    }

    // Returns base members at indices 0 to 2 and this class's fields at 3 and 4. Any other index
    // throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => Operands, 
        4 => Lerp, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

    public static MultiSlerpWithMagnitude_Double3 __New()
    {
        return new MultiSlerpWithMagnitude_Double3();
    }
}
