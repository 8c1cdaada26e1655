/*
 * Defines the synchronized side of a ProtoFlux node that reads two float2 values, From and To, and
 * outputs a float. The runtime VectorDeltaAngle_Float2 node produces that result. This class links
 * the inputs, reports the runtime type, and keeps at most one runtime instance in
 * TypedNodeInstance. That instance is set by Instantiate or AssociateInstanceInternal and cleared
 * by ClearInstance. Input positions are shared by NodeInputCount, GetInputInternal and
 * GetSyncMember, with From first.
 */
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;
using ProtoFlux.Runtimes.Execution.Nodes.Math;
using System;
using Elements.Core;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.VectorDeltaAngle")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math/Vectors" })]
public class VectorDeltaAngle_Float2 : ValueFunctionNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext, float>
{
    public SyncRef<INodeValueOutput<float2>> From;

    public SyncRef<INodeValueOutput<float2>> To;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Float2);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Float2 TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Rejects a second instantiation; ClearInstance must run before Instantiate can create
        // another runtime node.
        if (TypedNodeInstance != null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Float2 node = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Float2();
        TypedNodeInstance = node;
        // If N is incompatible, the as cast hands back null, but TypedNodeInstance keeps the new
        // node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only a runtime VectorDeltaAngle_Float2 can be attached; other node types raise
        // ArgumentException with the binding unchanged.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Float2 typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.VectorDeltaAngle_Float2)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class's inputs are checked first, and a non-null result is returned as is.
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
                // For example, index 3 as left by the base call is past To, becomes 1, and null
                // tells the caller to keep looking.
                index -= 2;
                return null;
        }
    }

    // This shares its display name with the double2 variant, so NodeType is what tells the two
    // apart.
    public override string NodeName => "Delta Angle";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        From = new SyncRef<INodeValueOutput<float2>>();
        To = new SyncRef<INodeValueOutput<float2>>();
    }

    public override ISyncMember GetSyncMember(int index)
    {
        // The inherited members take 0 to 2, and From and To follow at 3 and 4; higher or negative
        // indices throw.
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

    public static VectorDeltaAngle_Float2 __New()
    {
        return new VectorDeltaAngle_Float2();
    }
}
