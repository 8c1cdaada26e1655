/*
 * Keeps, as synchronized references, the eight argument sources of a runtime method-proxy node
 * whose target takes eight parameters. The same references serve as node inputs through
 * GetInputInternal, after any base inputs, and as sync members 5 to 12 through GetSyncMember. One
 * runtime node is tracked in TypedNodeInstance: Instantiate builds it, AssociateInstanceInternal
 * adopts one, and ClearInstance empties the slot that Instantiate requires to be empty.
 */
using System;
using Elements.Core;
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

/// <summary>
/// Only T2, T4 and T6 are unmanaged and link to value outputs; T0, T1, T3, T5 and T7 link to object
/// outputs.
/// </summary>
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
[GenericTypes((GenericTypesAttribute.Group)3)]
public class SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> : DataModelMethodProxy<Action<T0, T1, T2, T3, T4, T5, T6, T7>>
    where T2 : unmanaged
    where T4 : unmanaged
    where T6 : unmanaged
{
    public SyncRef<INodeObjectOutput<T0>> Arg0;

    public SyncRef<INodeObjectOutput<T1>> Arg1;

    public SyncRef<INodeValueOutput<T2>> Arg2;

    public SyncRef<INodeObjectOutput<T3>> Arg3;

    public SyncRef<INodeValueOutput<T4>> Arg4;

    public SyncRef<INodeObjectOutput<T5>> Arg5;

    public SyncRef<INodeValueOutput<T6>> Arg6;

    public SyncRef<INodeObjectOutput<T7>> Arg7;
    /// <summary>
    /// The global:: qualifier keeps this from resolving under FrooxEngine.FrooxEngine, where the
    /// name would mean this wrapper class.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> TypedNodeInstance { get; private set; }

    public override INode NodeInstance => TypedNodeInstance;

    /// <summary>
    /// Throws while a node is recorded. If N does not match, the as cast returns null although the
    /// new node has already been stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance is not null)
        {
            throw new InvalidOperationException("Node has already been instantiated");
        }
        var typedNode = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7>();
        TypedNodeInstance = typedNode;
        return typedNode as N;
    }

    /// <summary>
    /// Accepts only this runtime node type and replaces whatever was recorded. A null node fails
    /// the type test and throws like a mismatch.
    /// </summary>
    protected override void AssociateInstanceInternal(INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 8;

    /// <summary>
    /// An input found by the base class is returned first. Otherwise 0 to 7 give Arg0 to Arg7, and
    /// larger indices lose 8 and yield null; for example, 11 returns null and leaves 3.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        if (base.GetInputInternal(ref index) is ISyncRef syncRef)
        {
            return syncRef;
        }
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            case 5:
                return Arg5;
            case 6:
                return Arg6;
            case 7:
                return Arg7;
            default:
                index -= 8;
                return null;
        }
    }

    public override string NodeName => "Method Proxy";

    /// <summary>
    /// Creates the eight empty links after the base members. Until then, the Arg fields and
    /// GetSyncMember entries 5 to 12 are null.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<INodeObjectOutput<T0>>();
        Arg1 = new SyncRef<INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<INodeValueOutput<T2>>();
        Arg3 = new SyncRef<INodeObjectOutput<T3>>();
        Arg4 = new SyncRef<INodeValueOutput<T4>>();
        Arg5 = new SyncRef<INodeObjectOutput<T5>>();
        Arg6 = new SyncRef<INodeValueOutput<T6>>();
        Arg7 = new SyncRef<INodeObjectOutput<T7>>();
    }

    /// <summary>
    /// Thirteen members in fixed order: the inherited five, then the arguments. Out-of-range
    /// indices throw ArgumentOutOfRangeException.
    /// </summary>
    public override ISyncMember GetSyncMember(int index) =>
        index switch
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

    /// <summary>
    /// Returns a new wrapper; the runtime node is created separately by Instantiate.
    /// </summary>
    public static SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7> __New()
    {
        return new SyncMethodProxy_00AB<T0, T1, T2, T3, T4, T5, T6, T7>();
    }
}
