/*
 * Makes the runtime LogN node with a float N and a float4 Base, giving a float4, available as a
 * wireable graph node. This class does not evaluate it. It references the two upstream value
 * outputs and holds at most one runtime node, which Instantiate builds or
 * AssociateInstanceInternal takes over. ClearInstance lets go of that node so a new one can be
 * made.
 */
using System;
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using ProtoFlux.Core;
using ProtoFlux.Runtimes.Execution;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Math;

[Grouping("Core.Math.LogN")]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Math" })]
public class LogN_Float_Float4 : ValueFunctionNode<ExecutionContext, float4>
{
    // Scalar input. It is created in InitializeSyncMembers and is null before that.
    public SyncRef<INodeValueOutput<float>> N;
    public SyncRef<INodeValueOutput<float4>> Base;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Float4);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Float4? TypedNodeInstance { get; private set; }

    public override INode? NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>() where N : class
    {
        // Throws when a runtime node is already held. Calling Instantiate twice in a row fails
        // unless ClearInstance runs between the calls.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var newNodeInstance = new global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Float4();
        TypedNodeInstance = newNodeInstance;
        // The as cast yields null, not an exception, when N does not fit the created node.
        return newNodeInstance as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        var typedNode = node as global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Float4;
        if (typedNode != null)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Math.LogN_Float_Float4)?.ToString());
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        ISyncRef? result = base.GetInputInternal(ref index);
        if (result != null) return result;
        // Counting starts after the base's inputs: 0 is N and 1 is Base, which are the two added
        // in NodeInputCount.
        switch (index)
        {
            case 0:
                return N;
            case 1:
                return Base;
            default:
                // Subtracts the two own inputs so the remainder refers to later inputs. For
                // example, 2 becomes 0.
                index -= 2;
                return null;
        }
    }

    public override string NodeName => "LogN";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        N = new SyncRef<INodeValueOutput<float>>();
        Base = new SyncRef<INodeValueOutput<float4>>();
    }

    // Index 4 gives Base. Negative numbers and numbers above 4 throw ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent, 
        1 => updateOrder, 
        2 => EnabledField, 
        3 => N, 
        4 => Base, 
        _ => throw new ArgumentOutOfRangeException(), 
    };

    public new static LogN_Float_Float4 __New() => new LogN_Float_Float4();
}
