/*
 * Wraps a runtime BooleanCounter node whose inputs arrive as one variable-length list of boolean
 * sources, with three integer outputs: TrueCount, FalseCount and TotalCount. The list is exposed
 * through the input-list lookup rather than the single-input lookup, so NodeInputListCount grows
 * by one while NodeInputCount is left to the base. As with the other wrappers, Instantiate or
 * AssociateInstanceInternal sets TypedNodeInstance and ClearInstance empties it.
 */
using System;
using ProtoFlux.Core;
using FrooxEngine;
using ProtoFlux.Runtimes.Execution.Nodes.Binary;
using ProtoFlux.Runtimes.Execution;
namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes.Binary;

[Category("ProtoFlux/Runtimes/Execution/Nodes/Utility/Binary")]
public class BooleanCounter : VoidNode<global::ProtoFlux.Runtimes.Execution.ExecutionContext>
{
    /// <summary>
    /// A SyncRefList holds any number of references to boolean outputs, so this one list slot can
    /// take many connections.
    /// </summary>
    public SyncRefList<INodeValueOutput<bool>> Booleans;

    public NodeValueOutput<int> TrueCount;

    public NodeValueOutput<int> FalseCount;

    public NodeValueOutput<int> TotalCount;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.BooleanCounter);

    public global::ProtoFlux.Runtimes.Execution.Nodes.Binary.BooleanCounter TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Adds one list slot, matching the single case in GetInputListInternal; NodeInputCount is not
    /// overridden because the list is the only input.
    /// </summary>
    public override int NodeInputListCount => base.NodeInputListCount + 1;

    public override int NodeOutputCount => base.NodeOutputCount + 3;

    public override N Instantiate<N>()
    {
        // A second Instantiate throws until ClearInstance has reset the instance to null.
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        var instance = new global::ProtoFlux.Runtimes.Execution.Nodes.Binary.BooleanCounter();
        TypedNodeInstance = instance;
        return instance as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // A node of any other type raises ArgumentException and the current instance is kept.
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.Binary.BooleanCounter typed)
        {
            TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.Binary.BooleanCounter));
    }

    public override void ClearInstance() => TypedNodeInstance = null;

    protected override INodeOutput GetOutputInternal(ref int index)
    {
        INodeOutput output = base.GetOutputInternal(ref index);
        if (output != null)
            return output;
        // Index 0 is the first output past the base's; index 4 falls through, becomes 1 and
        // returns null.
        switch (index)
        {
            case 0: return TrueCount;
            case 1: return FalseCount;
            case 2: return TotalCount;
            default:
                index -= 3;
                return null;
        }
    }

    protected override ISyncList GetInputListInternal(ref int index)
    {
        ISyncList list = base.GetInputListInternal(ref index);
        if (list != null)
            return list;
        // Only index 0 maps to Booleans; any other index is lowered by one so a later lookup
        // continues counting from the next list.
        if (index == 0)
            return Booleans;
        index -= 1;
        return null;
    }

    public new static BooleanCounter __New()
    {
        return new BooleanCounter();
    }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Booleans = new SyncRefList<INodeValueOutput<bool>>();
        TrueCount = new NodeValueOutput<int>();
        FalseCount = new NodeValueOutput<int>();
        TotalCount = new NodeValueOutput<int>();
    }

    /// <summary>
    /// Booleans takes index 3, right after the inherited persistent, updateOrder and EnabledField,
    /// and the three outputs follow at 4 to 6.
    /// </summary>
    public override global::FrooxEngine.ISyncMember GetSyncMember(int index)
    {
        return index switch
        {
            0 => persistent,
            1 => updateOrder,
            2 => EnabledField,
            3 => Booleans,
            4 => TrueCount,
            5 => FalseCount,
            6 => TotalCount,
            _ => throw new global::System.ArgumentOutOfRangeException()
        };
    }
}
