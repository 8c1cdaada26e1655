/*
 * This is the seven-argument form of the wrapper that leads with object arguments. One runtime
 * node is instantiated or adopted and kept in TypedNodeInstance, and Arg0 to Arg6 reference the
 * outputs that feed each argument. Only T3, T4 and T5 are unmanaged, so those three take value
 * outputs and T0, T1, T2 and T6 take object outputs. Inputs are looked up after the base class's,
 * and GetSyncMember orders the inherited members before the arguments.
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
public class SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6>>
    where T3 : unmanaged
    where T4 : unmanaged
    where T5 : unmanaged
{
    /// <summary>
    /// The global:: prefix is required because here FrooxEngine alone means the nested
    /// FrooxEngine.FrooxEngine namespace.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    public override N Instantiate<N>()
    {
        // Creating a node twice throws; ClearInstance resets this.
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }

        global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6>();
        this.TypedNodeInstance = node;
        // The as cast gives null when N does not match, and the node is still stored.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // A null node, or one with a different number of arguments, fails this pattern and throws.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> typed)
        {
            this.TypedNodeInstance = typed;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Seven inputs, one for each Arg case in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;

    public SyncRef<INodeObjectOutput<T0>> Arg0;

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

        // This is only reached when the base found nothing, and 4 then returns Arg4.
        switch (index)
        {
        case 0: return Arg0;
        case 1: return Arg1;
        case 2: return Arg2;
        case 3: return Arg3;
        case 4: return Arg4;
        case 5: return Arg5;
        case 6: return Arg6;
        // Leftover indexes shrink by seven before null is returned, so 8 becomes 1.
        default: index -= 7; return null;
        }
    }

    public override string NodeName => "Method Proxy";

    public SyncMethodProxy_0047() { }

    protected override void InitializeSyncMembers()
    {
        // The fields are null before this runs, and base members are created first.
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeObjectOutput<T2>>();
        Arg3 = new SyncRef<INodeValueOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeValueOutput<T5>>();
        Arg6 = new SyncRef<INodeObjectOutput<T6>>();
    }

    /// <summary>
    /// The arguments sit at 5 to 11 after the five inherited slots; anything else throws.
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

    /// <summary>
    /// Makes the wrapper class itself.
    /// </summary>
    public static SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6> __New()
    {
        return new SyncMethodProxy_0047<T0, T1, T2, T3, T4, T5, T6>();
    }
}
