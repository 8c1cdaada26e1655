/*
 * Data-model proxy for a three-argument function node matching Func<T0, T1, T2, TResult>. It holds
 * at most one runtime node of the same-named type in global::FrooxEngine.ProtoFlux.CoreNodes.
 * Instantiate or AssociateInstanceInternal sets TypedNodeInstance, and ClearInstance drops it. The
 * inputs and the single Result output are found by indexes that continue on from the base class's
 * own. GetSyncMember fixes the positional order of every synchronized member.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using System;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0002<T0, T1, T2, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, TResult>> where T0 : unmanaged where T2 : unmanaged where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    /// <summary>
    /// T1 has no unmanaged constraint, so this argument comes from an object output rather than a
    /// value output like the other arguments.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, TResult> TypedNodeInstance
    {
        get;
        private set;
    }

    public override global::ProtoFlux.Core.INode NodeInstance
    {
        get
        {
            return TypedNodeInstance;
        }
    }

    /// <summary>
    /// Throws while a node is held, so ClearInstance must run before another call. The node is
    /// stored before the cast, so if it is not an N the caller gets null while the node stays
    /// stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Replaces any held node without the already-instantiated check. A null or differently typed
    /// node fails the pattern match and throws ArgumentException naming the expected type.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 3;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Base inputs are tried first, and when base returns null, index is matched against slots 0 to
    /// 2. For example, index 2 returns Arg2, while index 5 returns null and leaves index at 2 for
    /// the caller to continue from.
    /// </summary>
    protected override ISyncRef GetInputInternal(ref int index)
    {
        ISyncRef value = base.GetInputInternal(ref index);
        if (value != null)
        {
            return value;
        }
        switch (index)
        {
            case 0:
                return Arg0;
            case 1:
                return Arg1;
            case 2:
                return Arg2;
            default:
                index -= 3;
                return null;
        }
    }

    protected override global::FrooxEngine.ProtoFlux.INodeOutput GetOutputInternal(ref int index)
    {
        global::FrooxEngine.ProtoFlux.INodeOutput value = base.GetOutputInternal(ref index);
        if (value != null)
        {
            return value;
        }
        if (index == 0)
        {
            return Result;
        }
        index -= 1;
        return null;
    }

    public override string NodeName => "Function Proxy";

    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Positions 0 to 4 are inherited members, followed by the arguments in order and then Result.
    /// Adding a member shifts every later position, and any index past 8 throws
    /// ArgumentOutOfRangeException.
    /// </summary>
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
    8 => Result,
    _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncValueFunctionProxy_0002<T0, T1, T2, TResult> __New() => new SyncValueFunctionProxy_0002<T0, T1, T2, TResult>();
}
