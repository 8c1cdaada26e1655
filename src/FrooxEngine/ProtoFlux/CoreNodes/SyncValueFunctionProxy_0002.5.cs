/*
 * Data-model proxy for a six-argument function node matching Func<T0, T1, T2, T3, T4, T5,
 * TResult>, paired with the same-named runtime type in global::FrooxEngine.ProtoFlux.CoreNodes. It
 * keeps at most one runtime node in TypedNodeInstance. That node is created by Instantiate,
 * adopted by AssociateInstanceInternal, or dropped by ClearInstance. Six argument inputs and a
 * single Result output are located by indexes counted after the base class's own. GetSyncMember
 * fixes the position of each synchronized member.
 */
using FrooxEngine;
using FrooxEngine.ProtoFlux;
using Elements.Core;
using System;
namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> : DataModelMethodProxy<System.Func<T0, T1, T2, T3, T4, T5, TResult>> where T0 : unmanaged where T2 : unmanaged where T3 : unmanaged where T4 : unmanaged where T5 : unmanaged where TResult : unmanaged
{
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T0>> Arg0;
    /// <summary>
    /// T1 carries no unmanaged constraint, so this input references an object output while the
    /// other five reference value outputs.
    /// </summary>
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeObjectOutput<T1>> Arg1;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T2>> Arg2;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T3>> Arg3;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>> Arg4;
    public SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>> Arg5;
    public global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult> Result;

    public override System.Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>);

    public global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> TypedNodeInstance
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
    /// Throws if a node is already stored, so ClearInstance must precede any re-instantiation. The
    /// store happens before the cast, so a wrong N returns null while the node remains held.
    /// </summary>
    public override N Instantiate<N>()
    {
        if (TypedNodeInstance != null)
        {
            throw new System.InvalidOperationException("Node has already been instantiated");
        }
        global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> node = new global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>();
        TypedNodeInstance = node;
        return node as N;
    }

    /// <summary>
    /// Replaces a held node without the already-instantiated check. A null or mismatched node fails
    /// the pattern and throws ArgumentException.
    /// </summary>
    protected override void AssociateInstanceInternal(global::ProtoFlux.Core.INode node)
    {
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> typedNode)
        {
            TypedNodeInstance = typedNode;
            return;
        }
        throw new System.ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// Six added inputs; this count must agree with the six cases in GetInputInternal.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 6;

    public override int NodeOutputCount => base.NodeOutputCount + 1;

    /// <summary>
    /// Base inputs take precedence; once base returns null, index picks among slots 0 to 5. For
    /// example, index 5 returns Arg5, while index 8 returns null with index left at 2.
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
            case 5:
                return Arg5;
            default:
                index -= 6;
                return null;
        }
    }

    /// <summary>
    /// Result is the single output at local index 0; other indexes are reduced by one and return
    /// null.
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
        Arg4 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T4>>();
        Arg5 = new SyncRef<global::FrooxEngine.ProtoFlux.INodeValueOutput<T5>>();
        Result = new global::FrooxEngine.ProtoFlux.NodeValueOutput<TResult>();
    }

    /// <summary>
    /// Inherited members fill positions 0 to 4, Arg0 to Arg5 fill 5 to 10, and Result sits at 11.
    /// An inserted member renumbers the rest, and higher indexes throw ArgumentOutOfRangeException.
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
    10 => Arg5,
    11 => Result,
    _ => throw new ArgumentOutOfRangeException()
    };

    public static SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult> __New() => new SyncValueFunctionProxy_0002<T0, T1, T2, T3, T4, T5, TResult>();
}
