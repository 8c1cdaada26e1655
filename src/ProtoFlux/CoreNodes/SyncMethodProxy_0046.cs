/*
 * This is the seven-argument counterpart of the eight-argument wrapper with the same name. It is a
 * synchronized component that owns at most one runtime node in TypedNodeInstance, and its inputs
 * Arg0 to Arg6 reference other nodes' outputs. T0, T3, T4 and T5 are unmanaged and take value
 * outputs, while T1, T2 and T6 take object outputs. Inputs are resolved after the base class's
 * own, and GetSyncMember places the arguments after five inherited members.
 */
using System;
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using ProtoFlux.Core;

#pragma warning disable CS8632
#nullable disable

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes(GenericTypesAttribute.Group.Actions_7)]
public class SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
    where T0 : unmanaged
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    /// <summary>
    /// The runtime node is named through global:: because inside this namespace FrooxEngine means
    /// FrooxEngine.FrooxEngine.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // This guards against replacing a live node, so ClearInstance must run before another
        // Instantiate.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6>();
        this.TypedNodeInstance = node;
        // An incompatible N gives null here, though the node is already stored.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this exact seven-argument runtime type is accepted; anything else throws below.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> typed)
        {
            this.TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven, one for each of the cases Arg0 to Arg6 in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    public SyncRef<INodeValueOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeObjectOutput<T2>> Arg2;

    public SyncRef<INodeValueOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeValueOutput<T5>> Arg5;

    public SyncRef<INodeObjectOutput<T6>> Arg6;

    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef member = base.GetInputInternal(ref index);
        if (member is not null)
        {
            return member;
        }

        // This is reached only when the base returned null, and index is then counted from Arg0.
        switch (index)
        {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        // Unmatched indexes lose seven and return null, so 9 leaves 2 for whatever searches next.
        default: index -= 7; return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_0046() { }

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeValueOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }

    /// <summary>
    /// Slots 0 to 4 are persistent, updateOrder, EnabledField, Next and Method, and 5 to 11 are the
    /// arguments; the rest throw.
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
        _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_0046<T0, T1, T2, T3, T4, T5, T6>();
    }
}
