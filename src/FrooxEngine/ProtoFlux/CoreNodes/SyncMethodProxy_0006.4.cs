/*
 * Pairs an eight-argument method proxy in the data model, typed by Action<T0..T7>, with a runtime
 * node of matching type arguments. The eight argument fields are synchronized references to
 * outputs of other nodes: T0 and T3 through T7 are constrained to unmanaged and use value outputs,
 * while T1 and T2 use object outputs. A runtime node comes either from Instantiate or from
 * AssociateInstanceInternal, and it is held in TypedNodeInstance until ClearInstance releases it.
 * Input indices first go to the base class, and the remainder selects one of the eight arguments.
 */
using Elements.Core;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using FrooxEngine.ProtoFlux.Runtimes.Execution;
using FrooxEngine.ProtoFlux.Runtimes.Execution.Nodes;
using System;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes(GenericTypesAttribute.Group.Actions)]
[Category(new string[] { "ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes" })]
public class SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T6 : unmanaged
    where T7 : unmanaged
{
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7>);
    // This holds the runtime node this proxy drives, and NodeInstance is the untyped view of it.
    // It is null until instantiated or associated, and again after ClearInstance.
    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override global::ProtoFlux.Core.INode NodeInstance => TypedNodeInstance;

    public SyncRef<INodeValueOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeValueOutput<T4>> Arg4;
    public SyncRef<INodeValueOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public SyncRef<INodeValueOutput<T7>> Arg7;

    public override N Instantiate<N>()
    {
        // Instantiating while a node is already held throws, so rebuilding needs ClearInstance in
        // between.
        if (TypedNodeInstance is not null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = node;
        // Because TypedNodeInstance is set first, a requested N that the node cannot convert to
        // returns null while leaving the node bound.
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        // The type test rejects null and nodes with different type arguments alike, sending both
        // to the exception below.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> castedNode)
        {
            // Unlike Instantiate, association replaces any node already held without complaint.
            TypedNodeInstance = castedNode;
            return;
        }

        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    // Eight local inputs are added to the base count. This number, the switch cases and the
    // subtraction in GetInputInternal have to agree.
    public override int NodeInputCount => base.NodeInputCount + 8;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        // The base class resolves its own inputs first. If it returns null, the index left over
        // addresses Arg0 to Arg7 from zero.
        var result = base.GetInputInternal(ref index);
        if (result is not null) return result;

        switch (index)
        {
            case 0: return Arg0;
            case 1: return Arg1;
            case 2: return Arg2;
            case 3: return Arg3;
            case 4: return Arg4;
            case 5: return Arg5;
            case 6: return Arg6;
            case 7: return Arg7;
            default:
                // A leftover index beyond the eight arguments loses eight and null is returned.
                // For example, 10 becomes 2 so that a further lookup can continue from there.
                index -= 8;
                break;
        }

        return null;
    }

    public override string NodeName => "Method Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    // The five inherited members occupy indices 0 to 4 and the arguments follow in order. Arg7
    // lands on 12, and anything above it throws.
    public override ISyncMember GetSyncMember(int index) => index switch
    {
        0 => persistent,
        1 => updateOrder,
        2 => EnabledField,
        3 => Next,
        4 => Method,
        5 => Arg0,
        6 => Arg1,
        7 => Arg2,
        8 => Arg3,
        9 => Arg4,
        10 => Arg5,
        11 => Arg6,
        12 => Arg7,
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_0006<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
