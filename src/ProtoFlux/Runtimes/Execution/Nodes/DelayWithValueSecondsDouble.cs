/*
 * Wraps a runtime delay node that carries a value, taking the delay length as a double through the
 * Duration input. It creates or adopts one runtime node of the matching generic type, and it adds
 * Duration as one extra input after the inputs of DelayTimeWithValue<T>. Its sync members are
 * listed by fixed position. Either Instantiate or AssociateInstanceInternal must run before
 * NodeInstance returns anything, and ClearInstance drops the binding so a new instance can be
 * made.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DelayWithValueSecondsDouble<T> : DelayTimeWithValue<T> where T : unmanaged
{
    // Reference to the upstream output that supplies the delay as a double; it is null until
    // InitializeSyncMembers allocates it.
    public SyncRef<INodeValueOutput<double>> Duration;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsDouble<T>);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsDouble<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Creates the runtime node at most once per binding, and a second call without ClearInstance
    // throws. The node is stored before the cast with as, so asking for an N the node is not
    // returns null while the node stays bound.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsDouble<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsDouble<T>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Adopts an existing runtime node in place of creating one, and rejects any node that is not
    // exactly this generic runtime type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsDouble<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsDouble<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 1;

    // The base checks the index first; when it falls past the base inputs, the base lowers it by
    // its own count and returns null. If the base had two inputs, index 2 arrives here as 0 and
    // yields Duration, while index 3 arrives as 1, is lowered to 0 for any further subclass, and
    // returns null.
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

    // Base members are allocated first, then Duration, which GetSyncMember returns at position 7.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Duration = new SyncRef<INodeValueOutput<double>>();
    }

    // Positions are fixed: 0 to 6 are inherited members and 7 is Duration. Any other index throws
    // ArgumentOutOfRangeException, so a new member means extending this switch.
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

    // Static factory that hides the base type's __New so that callers get this concrete type.
    public static new DelayWithValueSecondsDouble<T> __New() => new DelayWithValueSecondsDouble<T>();
}
