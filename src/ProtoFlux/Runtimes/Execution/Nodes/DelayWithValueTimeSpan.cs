/*
 * Wraps a runtime delay node that carries a value, with the delay length given as a TimeSpan
 * through the Duration input. The runtime node is bound once by Instantiate or
 * AssociateInstanceInternal and released by ClearInstance. Duration is appended as the only input
 * added to those of DelayTimeWithValue<T>, and it takes sync position 7 after the inherited
 * members.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DelayWithValueTimeSpan<T> : DelayTimeWithValue<T> where T : unmanaged
{
    // Reference to the upstream TimeSpan output for the delay length.
    public SyncRef<INodeValueOutput<TimeSpan>> Duration;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueTimeSpan<T>);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueTimeSpan<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws when a node is already bound. A mismatched N gives null from the cast, even though
    // the node is kept.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueTimeSpan<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueTimeSpan<T>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Throws ArgumentException naming the expected runtime type when the node does not match.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueTimeSpan<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueTimeSpan<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Kept in step with GetInputInternal, which adds exactly one case.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // The base resolves and lowers the index first. Local 0 is Duration; any larger value is
    // lowered by one and returns null for further lookup.
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef baseResult = base.GetInputInternal(ref index);
        if (baseResult is not null) return baseResult;
        switch (index)
        {
            case 0:
                return Duration;
            default:
                index -= 1;
                return null;
        }
    }

    public override string NodeName => "Time Delay with Data";

    // Duration is created after the base members; until then, GetSyncMember(7) returns null.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Duration = new SyncRef<INodeValueOutput<TimeSpan>>();
    }

    // Positions 0 to 7 are fixed, and any other index throws ArgumentOutOfRangeException.
    public override ISyncMember GetSyncMember(int index)
    {
        switch (index)
        {
            case 0: return persistent;
            case 1: return updateOrder;
            case 2: return EnabledField;
            case 3: return Next;
            case 4: return OnTriggered;
            case 5: return Value;
            case 6: return DelayedValue;
            case 7: return Duration;
            default: throw new ArgumentOutOfRangeException();
        }
    }

    public static new DelayWithValueTimeSpan<T> __New() => new DelayWithValueTimeSpan<T>();
}
