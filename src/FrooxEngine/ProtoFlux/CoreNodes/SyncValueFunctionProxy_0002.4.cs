/*
 * Data-model proxy for a five-argument function node matching Func<T0, T1, T2, T3, T4, TResult>,
 * tied to the same-named runtime type in global::FrooxEngine.ProtoFlux.CoreNodes.
 * TypedNodeInstance keeps at most one runtime node. That node is set by Instantiate or
 * AssociateInstanceInternal and cleared by ClearInstance. Five argument inputs and a Result output
 * are looked up by indexes that continue after the base class's. GetSyncMember defines the fixed
 * order of all synchronized members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using System;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    /// <summary>
    /// T1 alone among the arguments lacks the unmanaged constraint, which is why it reads from an
    /// object output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> TypedNodeInstance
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
    /// Fails while a node is already held, so ClearInstance has to come first. The node is stored
    /// before casting, and an incompatible N produces null without undoing the store.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Adopts the given node and replaces any held one. A null or other-typed node fails the match
    /// and throws.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Five added inputs, matching the five slots handled in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 5;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// If base returns null, index is treated as local to slots 0 to 4. For example, index 4
    /// returns Arg4, while index 7 returns null and leaves index at 2 for the caller.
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
            case 3:
                return Arg3;
            case 4:
                return Arg4;
            default:
                index -= 5;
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

    /// <summary>
    /// Base members are set up first. The argument and Result fields have no initializers, so this
    /// is where they get their objects.
    /// </summary>
    protected override void InitializeSyncMembers()
    {
        base.InitializeSyncMembers();
        Arg0 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>>();
        Arg1 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>>();
        Arg2 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>>();
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Positions 0 to 4 hold inherited members, 5 to 9 the arguments in order, and 10 Result.
    /// Adding a member shifts the later positions, and indexes over 10 throw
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
    8 => Arg3,
    9 => Arg4,
    10 => Result,
    _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult> __New() => new SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, TResult>();
}
