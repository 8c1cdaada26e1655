/*
 * Data-model proxy for a four-argument function node matching Func<T0, T1, T2, T3, TResult>,
 * paired with the same-named runtime type in global::FrooxEngine.ProtoFlux.CoreNodes.
 * TypedNodeInstance holds at most one such node: Instantiate creates it, AssociateInstanceInternal
 * adopts one, and ClearInstance releases it. Four argument inputs and one Result output are
 * reached through indexes that follow the base class's own. GetSyncMember gives every synchronized
 * member a fixed position.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using System;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    /// <summary>
    /// Unlike T0, T2 and T3, T1 is not constrained to unmanaged types, so this argument is wired
    /// from an object output.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> TypedNodeInstance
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
    /// A second call throws until ClearInstance has run. Because TypedNodeInstance is set before
    /// the as-cast, a mismatched N returns null but the node is still kept.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Overwrites any stored node without checking for one first. A null or wrongly typed node does
    /// not match and raises ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    public override int NodeInputCount => base.NodeInputCount + 4;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// The base class answers first; a null result means index now selects among slots 0 to 3. For
    /// example, index 3 returns Arg3, while index 6 returns null with index reduced to 2.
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
            default:
                index -= 4;
                return null;
        }
    }

    /// <summary>
    /// Only index 0 maps to Result; any other index is reduced by one and null is returned,
    /// mirroring GetInputInternal.
    /// </summary>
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
        Arg3 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Indexes 0 to 4 are inherited members, then Arg0 to Arg3, then Result at 9. Inserting a
    /// member renumbers everything after it, and indexes beyond 9 throw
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
    9 => Result,
    _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult> __New() => new SyncValueFunctionProxy_0002<T0, T1, T2, T3, TResult>();
}
