/*
 * Wraps an eight-argument method proxy node in a synchronized component that creates or adopts one
 * runtime node and keeps it in TypedNodeInstance. Its eight argument inputs are references to
 * other nodes' outputs: value outputs for the unmanaged type parameters, and object outputs for
 * T1, T2 and T6. Input lookup passes a shared index through the base class first, and
 * GetSyncMember lists the inherited members ahead of the arguments.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS8632
#nullable disable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Actions_8)]
public class SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
    where T7 : unmanaged
{
    /// <summary>
    /// The global:: prefix is needed because inside this namespace the name FrooxEngine resolves to
    /// FrooxEngine.FrooxEngine, which is the wrapper's own namespace.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // A second call throws until ClearInstance resets the stored node.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7>();
        this.TypedNodeInstance = node;
        // If N does not fit, the as cast yields null while the node stays stored.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> typed)
        {
            this.TypedNodeInstance = typed;
            return;
        }
        // Any other node type ends here, including the seven-argument proxy of the same name.
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Eight matches the Arg0 to Arg7 cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 8;

    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    public SyncRef<INodeValueOutput<T7>> Arg7;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef member = base.GetInputInternal(ref index);
        if (member is not null)
        {
            return member;
        }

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
        // Past Arg7, index drops by this class's eight inputs and null is returned so a caller can
        // continue searching; a remainder of 10 becomes 2.
        default: index -= 8; return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_0046() { }

    protected override void InitializeSyncMembers()
    {
        // The argument fields stay null until this runs.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
        Arg7 = new SyncRef<INodeValueOutput<T7>>();
    }

    /// <summary>
    /// Slots 0 to 4 are inherited and 5 to 12 are Arg0 to Arg7; any other value, negatives
    /// included, throws.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) => index switch {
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

    /// <summary>
    /// The unqualified name resolves to this wrapper class, not to the runtime node.
    /// </summary>
    public static SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
