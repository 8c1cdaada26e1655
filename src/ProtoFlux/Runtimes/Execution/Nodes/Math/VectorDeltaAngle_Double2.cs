/*
 * Defines the synchronized side of a ProtoFlux node that reads two double2 values, From and To,
 * and outputs a double. The runtime VectorDeltaAngle_Double2 node produces that result. This class
 * holds the two input links and binds at most one runtime instance, created by Instantiate or
 * attached by AssociateInstanceInternal and released by ClearInstance. It has no type parameters,
 * so the runtime type is fixed. The input count, the input lookup and the sync member table all
 * place From before To.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.VectorDeltaAngle")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Vectors" })]
public class VectorDeltaAngle_Double2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, double>
{
    public SyncRef<INodeValueOutput<double2>> From;

    public SyncRef<INodeValueOutput<double2>> To;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Double2);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Double2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second Instantiate without ClearInstance in between throws, so one data-model node
        // never owns two runtime nodes.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Double2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Double2();
        TypedNodeInstance = node;
        // With as, a caller asking for an unrelated N receives null, while the node created above
        // stays bound.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Accepts only a runtime VectorDeltaAngle_Double2; any other node throws ArgumentException
        // and keeps the previous binding.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Double2 typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Double2)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Two inputs, From and To, follow whatever the base class contributes.
    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // When the base call returns null, index counts into this class's inputs, where From is 0
        // and To is 1.
        ISyncRef result = base.GetInputInternal(ref index);
        if (result != null)
        {
            return result;
        }
        switch (index)
        {
            case 0:
                return From;
            case 1:
                return To;
            default:
                // Past both inputs, the index is reduced by 2 before null is returned; for
                // example, 4 becomes 2.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "Delta Angle";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        From = new SyncRef<INodeValueOutput<double2>>();
        To = new SyncRef<INodeValueOutput<double2>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The three inherited members occupy 0 to 2, so From is 3 and To is 4; anything else
        // throws ArgumentOutOfRangeException.
        return index switch
        {
            0 => persistent, 
            1 => updateOrder, 
            2 => EnabledField, 
            3 => From, 
            4 => To, 
            _ => throw new ArgumentOutOfRangeException(), 
        };
    }

    public static VectorDeltaAngle_Double2 __New()
    {
        return new VectorDeltaAngle_Double2();
    }
}
