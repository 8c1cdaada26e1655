/*
 * Wraps a runtime delay node that carries a value, taking the delay length as a float through the
 * Duration input. It matches the other delay-with-value wrappers, including the shown node name,
 * and differs only in the element type of Duration. It binds one runtime node by creating or
 * adopting it, and it adds Duration as one input after those of DelayTimeWithValue<T>.
 * ClearInstance must run before Instantiate can create a second node.
 */
using System;
using FrooxEngine;
using ProtoFlux.Core;
using Renderite.Shared;

namespace FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;

[GenericTypes(GenericTypesAttribute.Group.EnginePrimitivesAndEnums)]
[Category(new string[] { "ProtoFlux/Runtimes/Execution/Nodes/Flow" })]
public class DelayWithValueSecondsFloat<T> : DelayTimeWithValue<T> where T : unmanaged
{
    // Reference to the upstream float output that gives the delay length; it is allocated in
    // InitializeSyncMembers.
    public SyncRef<INodeValueOutput<float>> Duration;

    public override Type NodeType => typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsFloat<T>);

    public new global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsFloat<T> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    // Throws if a node is already bound; otherwise it stores the new runtime node and returns it
    // cast to N, which gives null if N does not match.
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
            throw new InvalidOperationException("Node has already been instantiated");
        global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsFloat<T> node = new global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsFloat<T>();
        TypedNodeInstance = node;
        return node as N;
    }

    // Binds a runtime node made elsewhere, and throws ArgumentException for any other node type.
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsFloat<T> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::ProtoFlux.Runtimes.Execution.Nodes.DelayWithValueSecondsFloat<T>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Must stay one above the base count, because GetInputInternal answers only local index 0.
    public override int NodeInputCount => base.NodeInputCount + 1;

    // Base inputs take the low indexes. Once they are used up, local index 0 is Duration; beyond
    // that, the index is lowered by one and null is returned so the lookup can continue in a
    // subclass.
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

    // The base runs first so inherited members exist before Duration is created.
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Duration = new SyncRef<INodeValueOutput<float>>();
    }

    // Order 0 to 7 ends with Duration; other indexes throw.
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

    public static new DelayWithValueSecondsFloat<T> __New() => new DelayWithValueSecondsFloat<T>();
}
