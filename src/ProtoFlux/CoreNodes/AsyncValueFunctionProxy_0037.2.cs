/*
 * Proxies an async function node taking seven arguments and producing a Task of an unmanaged
 * TResult, so that its inputs and output can be addressed as data-model members. Only one typed
 * runtime node is held at a time: Instantiate makes it, AssociateInstanceInternal binds a supplied
 * one, and ClearInstance releases it. Seven argument references and one result output are appended
 * after the base class's members. Lookups by index defer to the base class first.
 */
using ProtoFlux.Core;
using FrooxEngine.ProtoFlux;
using System;
using System.Threading.Tasks;
using Elements.Core;
using int2 = Elements.Core.int2;
using int3 = Elements.Core.int3;
using int4 = Elements.Core.int4;
using uint2 = Elements.Core.uint2;
using uint3 = Elements.Core.uint3;
using uint4 = Elements.Core.uint4;
using long2 = Elements.Core.long2;
using long3 = Elements.Core.long3;
using long4 = Elements.Core.long4;
using ulong2 = Elements.Core.ulong2;
using ulong3 = Elements.Core.ulong3;
using ulong4 = Elements.Core.ulong4;
using float2 = Elements.Core.float2;
using float3 = Elements.Core.float3;
using float4 = Elements.Core.float4;
using floatQ = Elements.Core.floatQ;
using float2x2 = Elements.Core.float2x2;
using float3x3 = Elements.Core.float3x3;
using float4x4 = Elements.Core.float4x4;
using double2 = Elements.Core.double2;
using double3 = Elements.Core.double3;
using double4 = Elements.Core.double4;
using doubleQ = Elements.Core.doubleQ;
using double2x2 = Elements.Core.double2x2;
using double3x3 = Elements.Core.double3x3;
using double4x4 = Elements.Core.double4x4;
using bool2 = Elements.Core.bool2;
using bool3 = Elements.Core.bool3;
using bool4 = Elements.Core.bool4;
using color = Elements.Core.color;
using color32 = Elements.Core.color32;

#pragma warning disable CS0162

namespace FrooxEngine.FrooxEngine.ProtoFlux.CoreNodes;

[GenericTypes((GenericTypesAttribute.Group)3)]
[Category("ProtoFlux/FrooxEngine/ProtoFlux/CoreNodes")]
public class AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> : DataModelAsyncMethodProxy<global::System.Func<T0, T1, T2, T3, T4, T5, T6, global::System.Threading.Tasks.Task<TResult>>>
    where T3 : unmanaged
    where T6 : unmanaged
    where TResult : unmanaged
{
    /// <summary>
    /// This returns the runtime node class, which shares the generic arity but is declared in
    /// FrooxEngine.ProtoFlux.CoreNodes.
    /// </summary>
    public override Type NodeType => typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>);
    public global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>? TypedNodeInstance { get; private set; }
    public override INode? NodeInstance => TypedNodeInstance;
    public override N Instantiate<N>()
    {
        // This throws rather than replacing a node already created or associated.
        if (TypedNodeInstance != null) throw new InvalidOperationException("Node has already been instantiated");
        var node = new global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>();
        TypedNodeInstance = node;
        // The cast to N may produce null, while TypedNodeInstance still holds the new node.
        return node as N;
    }

    protected override void AssociateInstanceInternal(INode node)
    {
        // Only this exact generic node type is accepted. A mismatch throws and keeps any previous
        // instance.
        if (node is global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> typedNode)
            TypedNodeInstance = typedNode;
        else throw new ArgumentException("Node instance is not of type " + typeof(global::FrooxEngine.ProtoFlux.CoreNodes.AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>));
    }

    public override void ClearInstance()
    {
        TypedNodeInstance = null;
    }

    /// <summary>
    /// The seven added inputs must agree with the cases in GetInputInternal and with the arguments
    /// in GetSyncMember.
    /// </summary>
    public override int NodeInputCount => base.NodeInputCount + 7;
    public override int NodeOutputCount => base.NodeOutputCount + 1;

    protected override ISyncRef? GetInputInternal(ref int index)
    {
        // If the base class recognises the index it returns its reference. Otherwise the adjusted
        // index is treated as local.
        if (base.GetInputInternal(ref index) is ISyncRef refVal)
            return refVal;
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
            default:
                // Seven is removed for out-of-range indices so a further lookup sees a relative
                // index. For example, a local 7 becomes 0.
                index -= 7;
                return null;
        }
    }

    protected override INodeOutput? GetOutputInternal(ref int index)
    {
        if (base.GetOutputInternal(ref index) is INodeOutput value)
            return value;
        // The one local output is Result, at local index 0. Other indices drop by one and return
        // null.
        if (index == 0)
            return Result;
        index -= 1;
        return null;
    }

    /// <summary>
    /// Only T3 and T6 are constrained to unmanaged, so Arg3 and Arg6 reference value outputs. Every
    /// other argument, including Arg0, references an object output.
    /// </summary>
    public SyncRef<INodeObjectOutput<T0>> Arg0;
    public SyncRef<INodeObjectOutput<T1>> Arg1;
    public SyncRef<INodeObjectOutput<T2>> Arg2;
    public SyncRef<INodeValueOutput<T3>> Arg3;
    public SyncRef<INodeObjectOutput<T4>> Arg4;
    public SyncRef<INodeObjectOutput<T5>> Arg5;
    public SyncRef<INodeValueOutput<T6>> Arg6;
    public NodeValueOutput<TResult> Result;

    public override string? NodeName => "Async Function Proxy";
    protected override void InitializeSyncMembers()
    {
        // The base sync members are created before the local fields, because GetSyncMember serves
        // them at 0 to 4.
        base.InitializeSyncMembers();

        Arg0 = new();
        Arg1 = new();
        Arg2 = new();
        Arg3 = new();
        Arg4 = new();
        Arg5 = new();
        Arg6 = new();
        Result = new();
    }

    /// <summary>
    /// Arg0 to Arg6 occupy 5 to 11 and Result occupies 12, after the five base members. Indices
    /// past 12 or below 0 throw.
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
        11 => Arg6,
        12 => Result,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>
    /// This factory creates a proxy whose TypedNodeInstance starts unset.
    /// </summary>
    public static AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult> __New()
    {
        return new AsyncValueFunctionProxy_0037<T0, T1, T2, T3, T4, T5, T6, TResult>();
    }
}
