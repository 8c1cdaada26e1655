/*
 * Wraps a runtime delay node that carries a value, with the delay length given as an int through
 * the Duration input. Creating or adopting the runtime node fills TypedNodeInstance, which
 * NodeInstance returns. Input lookup walks the base inputs first and then offers Duration as the
 * one local input. Sync members are numbered from the inherited ones through Duration at position
 * 7.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DelayWithValueSecondsInt<T> : DelayTimeWithValue<T> where T : unmanaged
{
    // Reference to the upstream int output for the delay length; it is null before
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<int>> Duration;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsInt<T>);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsInt<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // One runtime node per binding: a repeated call throws until ClearInstance resets
    // TypedNodeInstance.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsInt<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsInt<T>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Takes over a given runtime node only if its type matches exactly; otherwise it throws
    // without changing the current binding.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsInt<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsInt<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    // The index is passed by ref and shared with the base. For example, a request just past the
    // base inputs reaches here as 0 and returns Duration, and a request one further reaches here
    // as 1, leaves as 0, and returns null.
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

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Duration = new SyncRef<INodeValueOutput<int>>();
    }

    // Fixed positional map: the persistent, updateOrder and EnabledField members, then Next,
    // OnTriggered, Value, DelayedValue and Duration. Out-of-range indexes throw.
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

    // Static factory for this concrete type, hiding the inherited __New.
    public static new DelayWithValueSecondsInt<T> __New() => new DelayWithValueSecondsInt<T>();
}
