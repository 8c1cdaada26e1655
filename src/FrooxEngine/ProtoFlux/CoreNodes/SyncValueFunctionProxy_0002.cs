/*
 * Data-model proxy for a two-argument function node matching Func<T0, T1, TResult>, linked to the
 * same-named runtime type in global::FrooxEngine.ProtoFlux.CoreNodes. TypedNodeInstance holds at
 * most one runtime node. It is set by Instantiate or AssociateInstanceInternal and reset by
 * ClearInstance. The two argument inputs and the Result output are found through indexes that
 * follow the base class's own. GetSyncMember sets the fixed order of synchronized members.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using System;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0002<T0, T1, TResult> : DataModelMethodProxy<System.Func<T0, T1, TResult>> where T0 : unmanaged where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    /// <summary>
    /// T1 is the one argument without the unmanaged constraint, so it is read from an object output
    /// instead of a value output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, TResult> TypedNodeInstance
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
    /// Throws while a node is held, so ClearInstance must run before calling again. The node is
    /// stored before the as-cast, so an incompatible N gets null while the node stays stored.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, TResult>));
    }

    /// <summary>
    /// Only resets the reference, which lets Instantiate create a fresh node afterwards.
    /// </summary>
    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 2;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Base inputs are checked first, and a null from base means index selects slot 0 or 1. For
    /// example, index 1 returns Arg1, while index 3 returns null and leaves index at 1.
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
            default:
                index -= 2;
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
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Positions 0 to 4 are inherited members, 5 and 6 the arguments, and 7 Result. Adding a member
    /// shifts later positions, and indexes past 7 throw ArgumentOutOfRangeException.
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
    7 => Result,
    _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncValueFunctionProxy_0002<T0, T1, TResult> __New() => new SyncValueFunctionProxy_0002<T0, T1, TResult>();
}
